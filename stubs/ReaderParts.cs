// STAND-IN: the parts the stand-in reader control (ReaderControl.cs) hands out in place of the
// ActiveX control's own: its event connection point, outline nodes, search hits, printer and
// stream, and the 32-bit addressed memory that its interface passes buffers through.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using SDK_AXLib;
    using UglyToad.PdfPig.Outline;
    using IStream = SDK_AXLib.IStream;

    // The control's one connection point, for _DEvviriaReaderSDKEvents: sinks by cookie.
    internal class EventConnectionPoint : IConnectionPoint
    {
        private readonly IConnectionPointContainer container;
        private readonly SortedDictionary<int, _DEvviriaReaderSDKEvents> sinks = new SortedDictionary<int, _DEvviriaReaderSDKEvents>();
        private int lastCookie;

        public EventConnectionPoint(IConnectionPointContainer container)
        {
            this.container = container;
        }

        // Fires an event on every advised sink, in the order they were advised.
        public void Fire(Action<_DEvviriaReaderSDKEvents> call)
        {
            foreach (_DEvviriaReaderSDKEvents sink in this.sinks.Values.ToList())
                call(sink);
        }

        /// <summary>
        /// A sink without _DEvviriaReaderSDKEvents fails the cast here with InvalidCastException,
        /// unlike a COM connection point, which refuses it with CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_DEvviriaReaderSDKEvents)pUnkSink);
        }

        /// <summary>
        /// An unknown cookie is ignored in this stub, unlike a COM connection point, which fails
        /// with CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_DEvviriaReaderSDKEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this.container;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }

    // A bookmark: its place among its siblings, so that the next sibling can be found.
    internal class OutlineNode : PDFOutline
    {
        private readonly ReaderControl control;
        public readonly IReadOnlyList<BookmarkNode> Siblings;
        public readonly int Index;

        private OutlineNode(ReaderControl control, IReadOnlyList<BookmarkNode> siblings, int index)
        {
            this.control = control;
            this.Siblings = siblings;
            this.Index = index;
        }

        public static OutlineNode At(ReaderControl control, IReadOnlyList<BookmarkNode> siblings, int index)
        {
            return index < siblings.Count ? new OutlineNode(control, siblings, index) : null;
        }

        public IReadOnlyList<BookmarkNode> Children
        {
            get { return this.Siblings[this.Index].Children; }
        }

        public void NavigateOutline()
        {
            DocumentBookmarkNode node = this.Siblings[this.Index] as DocumentBookmarkNode;
            if (node != null)
                this.control.GotoPage(node.PageNumber);
        }

        public string GetOutlineTitle()
        {
            return this.Siblings[this.Index].Title;
        }
    }

    // Searches page texts from a page on, remembering where the last match stood.
    internal class TextSearch
    {
        private readonly string[] pages;
        private readonly string text;
        private readonly StringComparison comparison;
        private readonly bool wholeWord;
        private int index = -1;
        public int Page;
        public string FileName;

        public TextSearch(string[] pages, string text, bool matchCase, bool wholeWord, int page)
        {
            this.pages = pages;
            this.text = text;
            this.comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            this.wholeWord = wholeWord;
            this.Page = page;
        }

        public bool Next(bool down, Action<int> progress)
        {
            int from = down ? this.index + 1 : this.index - 1;
            for (int page = this.Page; page >= 1 && page <= this.pages.Length; page += down ? 1 : -1)
            {
                progress(page);
                string pageText = this.pages[page - 1];
                int last = pageText.Length - this.text.Length;
                if (page != this.Page)
                    from = down ? 0 : last;
                for (int i = down ? from : Math.Min(from, last); i >= 0 && i <= last; i += down ? 1 : -1)
                {
                    if (string.Compare(pageText, i, this.text, 0, this.text.Length, this.comparison) == 0 && (!this.wholeWord || this.IsWord(pageText, i)))
                    {
                        this.Page = page;
                        this.index = i;
                        return true;
                    }
                }
            }
            return false;
        }

        private bool IsWord(string pageText, int i)
        {
            int end = i + this.text.Length;
            return (i == 0 || !char.IsLetterOrDigit(pageText[i - 1])) && (end == pageText.Length || !char.IsLetterOrDigit(pageText[end]));
        }
    }

    internal class FindHit : FindResult
    {
        private readonly int page;
        private readonly string fileName;

        public FindHit(int page, string fileName)
        {
            this.page = page;
            this.fileName = fileName;
        }

        public int GetFindPageNum()
        {
            return this.page;
        }

        public string GetFindFileName()
        {
            return this.fileName;
        }
    }

    // There is no printer here: printing does nothing.
    internal class PrinterStandIn : PDFPrinter
    {
        public void PrintWithDialog() { }
        public void PrintQuiet() { }
        public void SetPaperSize(int paperSize) { }
    }

    // A saved document as a stream: read and seek.
    internal class ByteStream : IStream
    {
        private readonly byte[] data;
        private int position;

        public ByteStream(byte[] data)
        {
            this.data = data;
        }

        // Writes up to cb bytes from pv on, as a COM caller hands in a buffer's first byte.
        public unsafe void RemoteRead(out byte pv, uint cb, out uint pcbRead)
        {
            pv = 0;
            pcbRead = (uint)Math.Max(0, Math.Min((long)cb, this.data.Length - this.position));
            fixed (byte* buffer = &pv)
                Marshal.Copy(this.data, this.position, (IntPtr)buffer, (int)pcbRead);
            this.position += (int)pcbRead;
        }

        /// <summary>
        /// A seek to before the start is not refused here, unlike IStream, whose Seek fails with
        /// STG_E_INVALIDFUNCTION; any origin other than 0 or 1 counts from the end, where IStream
        /// rejects origins other than set, current and end.
        /// </summary>
        public void RemoteSeek(LARGE_INTEGER dlibMove, uint dwOrigin, out ULARGE_INTEGER plibNewPosition)
        {
            long origin = dwOrigin == 0 ? 0 : dwOrigin == 1 ? this.position : this.data.Length;
            this.position = (int)(origin + dlibMove.QuadPart);
            plibNewPosition = new ULARGE_INTEGER { QuadPart = (ulong)this.position };
        }

        public void RemoteWrite(ref byte pv, uint cb, out uint pcbWritten) { throw new NotSupportedException(); }
        public void SetSize(ULARGE_INTEGER libNewSize) { throw new NotSupportedException(); }
        public void RemoteCopyTo(IStream pstm, ULARGE_INTEGER cb, out ULARGE_INTEGER pcbRead, out ULARGE_INTEGER pcbWritten) { throw new NotSupportedException(); }
        public void Commit(uint grfCommitFlags) { throw new NotSupportedException(); }
        public void Revert() { throw new NotSupportedException(); }
        public void LockRegion(ULARGE_INTEGER libOffset, ULARGE_INTEGER cb, uint dwLockType) { throw new NotSupportedException(); }
        public void UnlockRegion(ULARGE_INTEGER libOffset, ULARGE_INTEGER cb, uint dwLockType) { throw new NotSupportedException(); }
        public void Stat(out System.Runtime.InteropServices.ComTypes.STATSTG pstatstg, uint grfStatFlag) { throw new NotSupportedException(); }
        public void Clone(out IStream ppstm) { throw new NotSupportedException(); }
    }

    // The control hands buffers to its host as 32-bit addresses. In this 64-bit process such
    // memory is asked of the system near a low address; Zero when none below 4 GiB is given.
    internal static class LowMemory
    {
        private const int ReadWrite = 3, PrivateAnonymous = 0x22;

        [DllImport("libc")]
        private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

        [DllImport("libc")]
        private static extern int munmap(IntPtr addr, UIntPtr length);

        public static IntPtr Alloc(int size)
        {
            IntPtr memory = mmap(new IntPtr(0x10000000), (UIntPtr)size, ReadWrite, PrivateAnonymous, -1, IntPtr.Zero);
            if (memory == new IntPtr(-1))
                return IntPtr.Zero;
            if ((ulong)memory.ToInt64() <= uint.MaxValue)
                return memory;
            Free(memory, size);
            return IntPtr.Zero;
        }

        public static void Free(IntPtr memory, int size)
        {
            munmap(memory, (UIntPtr)size);
        }
    }
}
