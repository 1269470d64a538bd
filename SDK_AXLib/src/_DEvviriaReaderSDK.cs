/*
 * Declares the managed view of a COM control that opens, displays, searches, prints and saves PDF
 * documents. The host calls into the control through the _DEvviriaReaderSDK dispatch interface,
 * and the control calls back through the _DEvviriaReaderSDKEvents dispatch interface. A .NET
 * client subscribes to those callbacks with the matching delegate types declared at the end. Both
 * interfaces are late bound through IDispatch, so each call is matched to a control function by
 * its DispId, not by member order. The two structs follow the native COM STATSTG layout used to
 * describe streams.
 */
namespace SDK_AXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, and the control sees only these
    /// integers. Inserting or reordering a member changes the range the control receives.
    /// </summary>
    [Guid("F030C9E9-1E0B-48DE-B37E-E3BDFC4F2CDE")]
    public enum PrinterRangeMode
    {
        PRINT_RANGE_ALL,
        PRINT_RANGE_CURRENT_VIEW,
        PRINT_RANGE_CURRENT_PAGE,
        PRINT_RANGE_SELECTED
    }

    /// <summary>
    /// Sequential layout with Pack=8 reproduces the native field offsets, including the alignment
    /// of the 64-bit and Guid fields. Reordering, adding or removing a field shifts every later
    /// offset, so native data would be read into the wrong fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct STATSTG
    {
        /// <summary>
        /// Marshalled as a pointer to a null-terminated UTF-16 string. A null pointer arrives as a
        /// null string.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        public uint type;
        /// <summary>
        /// Byte size of the stream or storage, wrapped in the single-field struct below so the
        /// layout matches the native union.
        /// </summary>
        public SDK_AXLib.ULARGE_INTEGER cbSize;
        /// <summary>
        /// Each FILETIME holds a 64-bit tick count split into two 32-bit halves, low half first.
        /// </summary>
        public FILETIME mtime;
        public FILETIME ctime;
        public FILETIME atime;
        public uint grfMode;
        public uint grfLocksSupported;
        public Guid clsid;
        public uint grfStateBits;
        /// <summary>
        /// Declared only so the managed struct has the same size and offsets as the native one.
        /// </summary>
        public uint reserved;
    }

    /// <summary>
    /// Only QuadPart is declared, so the native low and high 32-bit halves must be derived by
    /// masking and shifting. For example, 0x1_00000002 has a low part of 2 and a high part of 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct ULARGE_INTEGER
    {
        public ulong QuadPart;
    }

    /// <summary>
    /// InterfaceIsIDispatch makes every property and method go through IDispatch::Invoke by DispId.
    /// The DispIds must therefore match the control's own numbers, while member order here does not
    /// matter. FHidden keeps the interface out of type browsers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D2CCEF35-5CEA-431C-AAA8-8E2B9AE5416B"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DEvviriaReaderSDK
    {
        /// <summary>
        /// Strings on this interface cross as BSTRs, which the interop marshaller allocates and
        /// frees on each call.
        /// </summary>
        [DispId(1)]
        string Password { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        int PageCount { get; set; }
        [DispId(3)]
        int CurPage { get; set; }
        [DispId(4)]
        short Rotate { get; set; }
        [DispId(5)]
        int ZoomLevel { get; set; }
        [DispId(6)]
        PDFPrinter Printer { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(7)]
        string CurrentTool { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(8)]
        short FormFieldsHighlightAlpha { get; set; }
        /// <summary>
        /// OLE_COLOR stores colours as 0x00BBGGRR, with red in the lowest byte. So 0x0000FF is red
        /// and 0xFF0000 is blue, the reverse of the usual RGB hex order.
        /// </summary>
        [DispId(9)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint FormFieldsHighlightColor { get; set; }
        [DispId(10)]
        PDFDocumentInfo DocumentInfo { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Over IDispatch, a C# bool travels as a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [DispId(11)]
        bool bHighlightFormFields { get; set; }
        [DispId(12)]
        bool bHasFormFields { get; set; }
        [DispId(13)]
        string FilePath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(14)]
        string ActiveXVersion { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The bool result is the control's own answer about whether the file opened. Password goes
        /// with the open request rather than through the Password property.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool OpenFile([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// Show flags on these methods are shorts, not bools, so callers pass an integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        void ShowToolbarButton(short nIndex, short show);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        void ShowStatusBar(short show);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        void ShowBookmark(short show);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        void ShowToolBar(short show);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        void GotoPage(int page_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        void UnLockActiveX([MarshalAs(UnmanagedType.BStr)] string lisence_id, [MarshalAs(UnmanagedType.BStr)] string unlock_code);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        void CloseFile();
        /// <summary>
        /// The buffer is passed as an address held in an int, with its length in bytes in size.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        bool OpenMemFile(int pBuffer, int size, [MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// Continues the search that FindFirst started; bSearchDown picks the direction from the
        /// current match.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        bool FindNext(bool bSearchDown);
        /// <summary>
        /// Used together with GetOutlineNextSibling to walk the outline tree. This call goes down
        /// one level from the given node, and the sibling call moves across that level.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFOutline GetOutlineFirstChild([MarshalAs(UnmanagedType.Interface)] PDFOutline outline);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFOutline GetOutlineNextSibling([MarshalAs(UnmanagedType.Interface)] PDFOutline outline);
        /// <summary>
        /// Starts a search in the named file. FindFileNext takes no arguments, so the control
        /// itself keeps the query and position between the two calls. A returned FindResult can be
        /// passed to GotoPageView to show the match.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FindResult FindFileFirst([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FindResult FindFileNext();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        void GotoPageView([MarshalAs(UnmanagedType.Interface)] FindResult FindResult);
        /// <summary>
        /// Moves through the control's navigation history. ExistForwardStack and ExistBackwardStack
        /// report whether a step in each direction is available before it is taken.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        bool GoForwardStack();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        bool GoBackwardStack();
        /// <summary>
        /// BrowseMode declares no named values here, so callers pass a cast integer such as
        /// (BrowseMode)1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        void SetLayoutShowMode(BrowseMode nShowMode, short nFacingCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        bool ExistForwardStack();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        bool ExistBackwardStack();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        void GotoPageView2([MarshalAs(UnmanagedType.Interface)] Link_Dest Link_Dest);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        void PrintWithDialog();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        void SetFileStreamOption(bool bFileStream);
        /// <summary>
        /// CountTools and GetToolByIndex enumerate the tool names the control knows, which are the
        /// strings CurrentTool accepts and reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        short CountTools();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x27)]
        string GetToolByIndex(short nIndex);
        /// <summary>
        /// Opens a file only for printing and returns the PDFPrinter that drives it, without going
        /// through the viewer's open document.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFPrinter OpenFileForPrinter([MarshalAs(UnmanagedType.BStr)] string file_path);
        /// <summary>
        /// Adds a highlight rectangle on one page, given by its four edges. RemoveAllHighlight
        /// clears these, and SetHighlightColor and SetHighlightType change how they are drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        void Highlight(int nPageIndex, float left, float top, float right, float buttom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2a)]
        void RemoveAllHighlight();
        /// <summary>
        /// Converts a point in the control's client area into a page number and page coordinates,
        /// returned through the ref parameters. C# requires those variables to be assigned before
        /// the call. The reverse mapping is ConvertPageCoordToClientCoord below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2b)]
        bool ConvertClientCoodToPageCood(int nClientX, int nClientY, ref int pnPageNum, ref float pPageX, ref float pPageY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2c)]
        bool ConvertPageCoordToClientCoord(int nPageNum, float PageX, float PageY, ref int pnClientX, ref int pnClientY);
        /// <summary>
        /// Goes to a page and a position on that page, unlike GotoPage, which takes only the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2d)]
        void GoToPage2(int nPage, float PageX, float PageY);
        /// <summary>
        /// SaveAs writes to the given filename, while Save takes no path and writes to the
        /// control's current target. SaveToStream returns the document as an IStream instead of a
        /// file.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x30)]
        void SaveAs([MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x31)]
        void Save();
        /// <summary>
        /// Starts a search in the open document with the given match options, and FindNext
        /// continues it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x32)]
        bool FindFirst([MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x33)]
        void SearchAndHighlightAllTextOnPage([MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord, int PageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x34)]
        void ShowTitleBar(short show);
        /// <summary>
        /// No path, buffer or stream is passed here. Only the CustomFileGetSize and
        /// CustomFileGetBlock events carry file data from the host back to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x35)]
        bool OpenCustomFile([MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x37)]
        void SetHighlightColor([ComAliasName("stdole.OLE_COLOR")] uint nColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x38)]
        void SetHighlightType(short nType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x39)]
        string GetPageText(int nPage);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. A managed byte[]
        /// therefore arrives as a SAFEARRAY of bytes, with size giving the byte count to read.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3e)]
        bool OpenBuffer([MarshalAs(UnmanagedType.Struct)] object Buffer, int size, [MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectedText();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        void ShowDocumentInfoDialog();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x49)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStream SaveToStream();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x4b)]
        void SetViewRect(float left, float top, float width, float height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x51)]
        void Scroll(int cx, int cy);
        /// <summary>
        /// LanguageID is a short whose valid range is decided by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x53)]
        void SetCurrentLanguage(short LanguageID);
        /// <summary>
        /// The permissions come back as one int, which the caller tests bit by bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x55)]
        int GetDocPermissions();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x56)]
        int GetVisibleLeftTopPage();
        /// <summary>
        /// Stream crosses as a bare IUnknown pointer, so the managed type of the object passed is
        /// not checked at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x57)]
        bool OpenStream([MarshalAs(UnmanagedType.IUnknown)] object Stream, [MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// -552 is the standard COM DispId for a control's About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// The control calls these methods on the client's event sink. Their DispIds must match the
    /// numbers the control fires, because the sink is matched by DispId and not by name.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("607FD90F-3D01-4441-A45E-BBD35D3BE9FA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DEvviriaReaderSDKEvents
    {
        /// <summary>
        /// dc is a device context handle carried as an int. BeforeDraw and AfterDraw bracket the
        /// control's own painting.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void BeforeDraw(int dc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void AfterDraw(int dc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnZoomChange();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnPageChange();
        /// <summary>
        /// Both parameters are ref. A handler supplies the password by writing to Password, or
        /// gives up on opening by setting cancel to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnOpenPassword([MarshalAs(UnmanagedType.BStr)] ref string Password, ref bool cancel);
        /// <summary>
        /// Setting cancel to true stops the control's own handling of the link. linktype, linkdata
        /// and dest describe where the link points.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnHypeLink([MarshalAs(UnmanagedType.BStr)] string linktype, [MarshalAs(UnmanagedType.BStr)] string linkdata, [MarshalAs(UnmanagedType.Interface)] Link_Dest dest, ref bool cancel);
        /// <summary>
        /// Reports search progress as the page reached and the total page count, for example page
        /// 12 of 40.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnSearchProgress(int pageNumber, int PageCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnOpenDocument([MarshalAs(UnmanagedType.BStr)] string FilePath);
        /// <summary>
        /// The handler writes the total byte count of the custom file into size.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void CustomFileGetSize(ref int size);
        /// <summary>
        /// The handler copies size bytes, starting at byte offset pos, into the native buffer whose
        /// address is pBuf. For example, pos 4096 with size 4096 asks for bytes 4096 to 8191.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void CustomFileGetBlock(int pos, int pBuf, int size);
        /// <summary>
        /// Each mouse event carries the window handle and the client-area coordinates of the click.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void OnContextMenu(int hWnd, int ClientX, int ClientY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        void OnDocumentChange();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void OnClick(int hWnd, int ClientX, int ClientY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        void OnDbClick(int hWnd, int ClientX, int ClientY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        void OnRButtonClick(int hWnd, int ClientX, int Client);
        /// <summary>
        /// Raised with the path of the document being closed, matching the path given by
        /// OnOpenDocument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        void OnCloseDocument([MarshalAs(UnmanagedType.BStr)] string FilePath);
    }

    /// <summary>
    /// The events a plain COM client subscribes to. Adding or removing a handler goes to the
    /// provider named here, which advises one sink helper per handler on the control.
    /// </summary>
    [ComEventInterface(typeof(_DEvviriaReaderSDKEvents), typeof(_DEvviriaReaderSDKEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DEvviriaReaderSDKEvents_Event
    {
        /// <summary>
        /// Each event here has the same name as a method of _DEvviriaReaderSDKEvents and is raised
        /// when the control calls that method.
        /// </summary>
        event _DEvviriaReaderSDKEvents_BeforeDrawEventHandler BeforeDraw;
        event _DEvviriaReaderSDKEvents_AfterDrawEventHandler AfterDraw;
        event _DEvviriaReaderSDKEvents_OnZoomChangeEventHandler OnZoomChange;
        event _DEvviriaReaderSDKEvents_OnPageChangeEventHandler OnPageChange;
        event _DEvviriaReaderSDKEvents_OnOpenPasswordEventHandler OnOpenPassword;
        event _DEvviriaReaderSDKEvents_OnHypeLinkEventHandler OnHypeLink;
        event _DEvviriaReaderSDKEvents_OnSearchProgressEventHandler OnSearchProgress;
        event _DEvviriaReaderSDKEvents_OnOpenDocumentEventHandler OnOpenDocument;
        event _DEvviriaReaderSDKEvents_CustomFileGetSizeEventHandler CustomFileGetSize;
        event _DEvviriaReaderSDKEvents_CustomFileGetBlockEventHandler CustomFileGetBlock;
        event _DEvviriaReaderSDKEvents_OnContextMenuEventHandler OnContextMenu;
        event _DEvviriaReaderSDKEvents_OnDocumentChangeEventHandler OnDocumentChange;
        event _DEvviriaReaderSDKEvents_OnClickEventHandler OnClick;
        event _DEvviriaReaderSDKEvents_OnDbClickEventHandler OnDbClick;
        event _DEvviriaReaderSDKEvents_OnRButtonClickEventHandler OnRButtonClick;
        event _DEvviriaReaderSDKEvents_OnCloseDocumentEventHandler OnCloseDocument;
    }

    /// <summary>
    /// Declares no members, so code here can only pass instances along, as GotoPageView2 and
    /// OnHypeLink do.
    /// </summary>
    public interface Link_Dest
    {
    }

    /// <summary>
    /// Also declares no members, so a DocumentInfo value can only be read, held or assigned back as
    /// a whole.
    /// </summary>
    public interface PDFDocumentInfo
    {
    }

    /// <summary>
    /// Its underlying type is int, so any integer can be cast to it and passed to
    /// SetLayoutShowMode.
    /// </summary>
    public enum BrowseMode
    {
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of the COM type library, since only .NET
    /// subscribers use them. Each signature must match its event method exactly so that the
    /// arguments can be forwarded unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_AfterDrawEventHandler(int dc);

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_BeforeDrawEventHandler(int dc);

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_CustomFileGetBlockEventHandler(int pos, int pBuf, int size);

    /// <summary>
    /// Because size is ref, the value the handler writes goes back to the control as the file
    /// length.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_CustomFileGetSizeEventHandler(ref int size);

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnClickEventHandler(int hWnd, int ClientX, int ClientY);

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnCloseDocumentEventHandler([MarshalAs(UnmanagedType.BStr)] string FilePath);

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnContextMenuEventHandler(int hWnd, int ClientX, int ClientY);

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnDbClickEventHandler(int hWnd, int ClientX, int ClientY);

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnDocumentChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnHypeLinkEventHandler([MarshalAs(UnmanagedType.BStr)] string linktype, [MarshalAs(UnmanagedType.BStr)] string linkdata, [MarshalAs(UnmanagedType.Interface)] Link_Dest dest, ref bool cancel);

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnOpenDocumentEventHandler([MarshalAs(UnmanagedType.BStr)] string FilePath);

    /// <summary>
    /// Password and cancel are ref, so a handler's assignments reach the control once the event
    /// returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnOpenPasswordEventHandler([MarshalAs(UnmanagedType.BStr)] ref string Password, ref bool cancel);

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnPageChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnRButtonClickEventHandler(int hWnd, int ClientX, int Client);

    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnSearchProgressEventHandler(int pageNumber, int PageCount);

    /// <summary>
    /// Takes no arguments. A handler reads the new zoom from the ZoomLevel property.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DEvviriaReaderSDKEvents_OnZoomChangeEventHandler();
}
