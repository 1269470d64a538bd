// STAND-IN: the reader ActiveX control is a Windows binary that these machines do not have. This
// class takes its place behind AxEvviriaReaderSDK: PdfPig reads the documents (pages, text,
// outline, passwords, permissions, form fields); drawing, printing, dialogs, toolbars, panes and
// tools keep their state or do nothing, for this stand-in draws nothing. UnLockActiveX accepts no key.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using SDK_AXLib;
    using UglyToad.PdfPig;
    using UglyToad.PdfPig.AcroForms;
    using UglyToad.PdfPig.Exceptions;
    using UglyToad.PdfPig.Outline;
    using UglyToad.PdfPig.Parser.Parts;
    using UglyToad.PdfPig.Tokens;
    using IStream = SDK_AXLib.IStream;

    public class ReaderControl : _DEvviriaReaderSDK, IConnectionPointContainer
    {
        private readonly EventConnectionPoint events;
        private byte[] data;
        private string[] pageTexts = new string[0];
        private IReadOnlyList<BookmarkNode> outline = new BookmarkNode[0];
        private readonly Stack<int> backward = new Stack<int>();
        private readonly Stack<int> forward = new Stack<int>();
        private TextSearch search;
        private TextSearch fileSearch;
        private int zoomLevel = 100;
        private int permissions;

        public ReaderControl()
        {
            this.events = new EventConnectionPoint(this);
            this.Printer = new PrinterStandIn();
        }

        public string Password { get; set; }
        public int PageCount { get; set; }
        public int CurPage { get; set; }
        public short Rotate { get; set; }
        public PDFPrinter Printer { get; set; }
        public string CurrentTool { get; set; }
        public short FormFieldsHighlightAlpha { get; set; }
        public uint FormFieldsHighlightColor { get; set; }
        public PDFDocumentInfo DocumentInfo { get; set; }
        public bool bHighlightFormFields { get; set; }
        public bool bHasFormFields { get; set; }
        public string FilePath { get; set; }
        public string ActiveXVersion { get; set; }

        public int ZoomLevel
        {
            get { return this.zoomLevel; }
            set
            {
                this.zoomLevel = value;
                this.events.Fire(s => s.OnZoomChange());
            }
        }

        public bool OpenFile(string file_path, string Password)
        {
            return File.Exists(file_path) && this.Open(File.ReadAllBytes(file_path), file_path, Password);
        }

        public bool OpenBuffer(object Buffer, int size, string Password)
        {
            byte[] bytes = Buffer as byte[];
            return bytes != null && this.Open(bytes.Take(size).ToArray(), "", Password);
        }

        public bool OpenStream(object Stream, string Password)
        {
            IStream stream = (IStream)Stream;
            ULARGE_INTEGER position;
            stream.RemoteSeek(new LARGE_INTEGER(), 0, out position);
            MemoryStream bytes = new MemoryStream();
            byte[] block = new byte[4096];
            uint read;
            do
            {
                stream.RemoteRead(out block[0], (uint)block.Length, out read);
                bytes.Write(block, 0, (int)read);
            }
            while (read > 0);
            return this.Open(bytes.ToArray(), "", Password);
        }

        public bool OpenMemFile(int pBuffer, int size, string Password)
        {
            byte[] bytes = new byte[size];
            Marshal.Copy(new IntPtr((long)(uint)pBuffer), bytes, 0, size);
            return this.Open(bytes, "", Password);
        }

        public bool OpenCustomFile(string Password)
        {
            int size = 0;
            this.events.Fire(s => s.CustomFileGetSize(ref size));
            if (size <= 0)
                return false;
            IntPtr buffer = LowMemory.Alloc(size);
            if (buffer == IntPtr.Zero)
                return false;
            try
            {
                this.events.Fire(s => s.CustomFileGetBlock(0, (int)buffer.ToInt64(), size));
                byte[] bytes = new byte[size];
                Marshal.Copy(buffer, bytes, 0, size);
                return this.Open(bytes, "", Password);
            }
            finally
            {
                LowMemory.Free(buffer, size);
            }
        }

        // Opens with the password given; while an encrypted document refuses it, asks the
        // OnOpenPassword handlers for another, until they cancel or hand back nothing new.
        private bool Open(byte[] bytes, string path, string password)
        {
            PdfDocument document = null;
            while (document == null)
            {
                try
                {
                    document = PdfDocument.Open(bytes, new ParsingOptions { Password = password ?? "" });
                }
                catch (PdfDocumentEncryptedException)
                {
                    string tried = password;
                    bool cancel = false;
                    this.events.Fire(s => s.OnOpenPassword(ref password, ref cancel));
                    if (cancel || password == tried)
                        return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            using (document)
            {
                this.pageTexts = PageTexts(document);
                Bookmarks bookmarks;
                this.outline = document.TryGetBookmarks(out bookmarks, false) ? bookmarks.Roots : new BookmarkNode[0];
                this.permissions = Permissions(document);
                AcroForm form;
                this.bHasFormFields = document.TryGetForm(out form);
            }
            this.data = bytes;
            this.FilePath = path;
            this.Password = password;
            this.PageCount = this.pageTexts.Length;
            this.CurPage = 1;
            this.backward.Clear();
            this.forward.Clear();
            this.search = null;
            this.events.Fire(s => s.OnOpenDocument(path));
            return true;
        }

        private static string[] PageTexts(PdfDocument document)
        {
            return document.GetPages().Select(p => p.Text).ToArray();
        }

        // The /P entry of the encryption dictionary; a document without one restricts nothing.
        private static int Permissions(PdfDocument document)
        {
            DictionaryToken encryption;
            NumericToken permissions;
            return DirectObjectFinder.TryGet(document.Structure.Trailer.EncryptionToken, document.Structure.TokenScanner, out encryption)
                && encryption.TryGet(NameToken.P, out permissions) ? permissions.Int : -1;
        }

        public void CloseFile()
        {
            string path = this.FilePath;
            this.data = null;
            this.pageTexts = new string[0];
            this.outline = new BookmarkNode[0];
            this.FilePath = "";
            this.PageCount = 0;
            this.CurPage = 0;
            this.permissions = 0;
            this.bHasFormFields = false;
            this.backward.Clear();
            this.forward.Clear();
            this.search = null;
            this.events.Fire(s => s.OnCloseDocument(path));
        }

        public void GotoPage(int page_index)
        {
            if (page_index < 1 || page_index > this.PageCount || page_index == this.CurPage)
                return;
            this.backward.Push(this.CurPage);
            this.forward.Clear();
            this.MoveTo(page_index);
        }

        private void MoveTo(int page)
        {
            this.CurPage = page;
            this.events.Fire(s => s.OnPageChange());
        }

        public void GoToPage2(int nPage, float PageX, float PageY)
        {
            this.GotoPage(nPage);
        }

        public void GotoPageView(FindResult FindResult)
        {
            this.GotoPage(FindResult.GetFindPageNum());
        }

        public bool ExistBackwardStack()
        {
            return this.backward.Count > 0;
        }

        public bool ExistForwardStack()
        {
            return this.forward.Count > 0;
        }

        public bool GoBackwardStack()
        {
            if (this.backward.Count == 0)
                return false;
            this.forward.Push(this.CurPage);
            this.MoveTo(this.backward.Pop());
            return true;
        }

        public bool GoForwardStack()
        {
            if (this.forward.Count == 0)
                return false;
            this.backward.Push(this.CurPage);
            this.MoveTo(this.forward.Pop());
            return true;
        }

        public bool ConvertClientCoodToPageCood(int nClientX, int nClientY, ref int pnPageNum, ref float pPageX, ref float pPageY)
        {
            if (this.data == null)
                return false;
            pnPageNum = this.CurPage;
            pPageX = nClientX * 100f / this.zoomLevel;
            pPageY = nClientY * 100f / this.zoomLevel;
            return true;
        }

        public bool ConvertPageCoordToClientCoord(int nPageNum, float PageX, float PageY, ref int pnClientX, ref int pnClientY)
        {
            if (this.data == null || nPageNum < 1 || nPageNum > this.PageCount)
                return false;
            pnClientX = (int)Math.Round(PageX * this.zoomLevel / 100f);
            pnClientY = (int)Math.Round(PageY * this.zoomLevel / 100f);
            return true;
        }

        public int GetVisibleLeftTopPage()
        {
            return this.CurPage;
        }

        public string GetPageText(int nPage)
        {
            return nPage >= 1 && nPage <= this.pageTexts.Length ? this.pageTexts[nPage - 1] : "";
        }

        public string GetSelectedText()
        {
            return "";
        }

        public bool FindFirst(string searchstring, bool bMatchCase, bool bMatchWholeWord)
        {
            this.search = new TextSearch(this.pageTexts, searchstring, bMatchCase, bMatchWholeWord, this.CurPage);
            return this.FindNext(true);
        }

        public bool FindNext(bool bSearchDown)
        {
            if (this.search == null || !this.search.Next(bSearchDown, p => this.events.Fire(s => s.OnSearchProgress(p, this.PageCount))))
                return false;
            this.GotoPage(this.search.Page);
            return true;
        }

        public FindResult FindFileFirst(string filename, string searchstring, bool bMatchCase, bool bMatchWholeWord)
        {
            string[] texts;
            try
            {
                using (PdfDocument document = PdfDocument.Open(filename))
                    texts = PageTexts(document);
            }
            catch (Exception)
            {
                return null;
            }
            this.fileSearch = new TextSearch(texts, searchstring, bMatchCase, bMatchWholeWord, 1) { FileName = filename };
            return this.FindFileNext();
        }

        public FindResult FindFileNext()
        {
            if (this.fileSearch == null || !this.fileSearch.Next(true, p => { }))
                return null;
            return new FindHit(this.fileSearch.Page, this.fileSearch.FileName);
        }

        public PDFOutline GetOutlineFirstChild(PDFOutline outline)
        {
            return OutlineNode.At(this, outline == null ? this.outline : ((OutlineNode)outline).Children, 0);
        }

        public PDFOutline GetOutlineNextSibling(PDFOutline outline)
        {
            OutlineNode node = (OutlineNode)outline;
            return OutlineNode.At(this, node.Siblings, node.Index + 1);
        }

        public void Save()
        {
            this.SaveAs(this.FilePath);
        }

        public void SaveAs(string filename)
        {
            File.WriteAllBytes(filename, this.data);
        }

        public IStream SaveToStream()
        {
            return new ByteStream(this.data);
        }

        public PDFPrinter OpenFileForPrinter(string file_path)
        {
            return File.Exists(file_path) ? new PrinterStandIn() : null;
        }

        public int GetDocPermissions()
        {
            return this.permissions;
        }

        public void GotoPageView2(Link_Dest Link_Dest)
        {
            throw new NotSupportedException();
        }

        // Drawing, printing, dialogs, toolbars, panes, tools and language: nothing to draw here.
        public void ShowToolbarButton(short nIndex, short show) { }
        public void ShowStatusBar(short show) { }
        public void ShowBookmark(short show) { }
        public void ShowToolBar(short show) { }
        public void ShowTitleBar(short show) { }
        public void SetLayoutShowMode(BrowseMode nShowMode, short nFacingCount) { }
        public void SetFileStreamOption(bool bFileStream) { }
        public short CountTools() { return 0; }
        public string GetToolByIndex(short nIndex) { return null; }
        public void PrintWithDialog() { }
        public void Highlight(int nPageIndex, float left, float top, float right, float buttom) { }
        public void RemoveAllHighlight() { }
        public void SearchAndHighlightAllTextOnPage(string searchstring, bool bMatchCase, bool bMatchWholeWord, int PageNo) { }
        public void SetHighlightColor(uint nColor) { }
        public void SetHighlightType(short nType) { }
        public void ShowDocumentInfoDialog() { }
        public void SetViewRect(float left, float top, float width, float height) { }
        public void Scroll(int cx, int cy) { }
        public void SetCurrentLanguage(short LanguageID) { }
        public void AboutBox() { }

        // The licence stays in force: no key unlocks this stand-in.
        public void UnLockActiveX(string lisence_id, string unlock_code) { }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(_DEvviriaReaderSDKEvents).GUID ? this.events : null;
            if (ppCP == null)
                throw new COMException("No such connection point", unchecked((int)0x80040200));
        }

        /// <summary>
        /// Listing connection points throws NotSupportedException in this stub, unlike a COM
        /// connection point container, which hands back an enumerator of its connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
