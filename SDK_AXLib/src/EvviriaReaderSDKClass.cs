/*
 * Declares the COM interop layer that lets managed code create an ActiveX PDF viewer control, call
 * it and receive its events. The dispatch interfaces for outline nodes, printers and search
 * results, and the control class, are reached through IDispatch by DispId, so every DispId here
 * must match the control's type library. Objects move in a loop: the control hands out outline,
 * printer and search-result objects, and some are passed back into its navigation methods. The
 * file also declares its own FILETIME, LARGE_INTEGER, ISequentialStream and IStream. Inside this
 * namespace these win over the same-named types imported from
 * System.Runtime.InteropServices.ComTypes.
 */
namespace SDK_AXLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Security;

	/// <summary>
	/// Holds a 64-bit value split into two unsigned 32-bit halves, combined as
	/// ((ulong)dwHighDateTime &lt;&lt; 32) | dwLowDateTime; for example high 1 and low 5 give
	/// 4294967301. With Pack=4 the struct is 8 bytes with no padding, so field order must stay low
	/// then high.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=4)]
	public struct FILETIME
	{
		public uint dwLowDateTime;
		public uint dwHighDateTime;
	}

	/// <summary>
	/// A dispatch-only interface, so calls are resolved at run time by the DispId values rather
	/// than by vtable position. Reordering methods is harmless, but changing a DispId breaks the
	/// call.
	/// </summary>
	[ComImport, Guid("12975445-3119-44F3-864E-DC7BBA78B6A0"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPDFOutline
	{
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void NavigateOutline();

		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOutlineTitle();
	}

	/// <summary>
	/// DispIds 6 to 8 belong to this interface's own dispatch space, so they don't clash with the
	/// control's members that use the same numbers.
	/// </summary>
	[ComImport, Guid("C109DE9B-C193-499B-A3EE-AB4A75D1C548"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPDFPrinter
	{
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PrintWithDialog();

		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PrintQuiet();

		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetPaperSize(int paperSize);
	}

	/// <summary>
	/// The page number and file name describe one match. A result object of this type can be handed
	/// to the control's GotoPageView.
	/// </summary>
	[ComImport, Guid("0B5A2381-32B7-4EA7-8726-E6C5655E3605"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IFindResult
	{
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetFindPageNum();

		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFindFileName();
	}

	/// <summary>
	/// Shares its GUID with IPDFOutline so both name the same IID. The CoClass attribute lets C#
	/// code write new PDFOutline(), which the compiler turns into creating PDFOutlineClass.
	/// </summary>
	[ComImport, Guid("12975445-3119-44F3-864E-DC7BBA78B6A0"), CoClass(typeof(PDFOutlineClass))]
	public interface PDFOutline : IPDFOutline
	{
	}

	[ComImport, Guid("C109DE9B-C193-499B-A3EE-AB4A75D1C548"), CoClass(typeof(PDFPrinterClass))]
	public interface PDFPrinter : IPDFPrinter
	{
	}

	[ComImport, Guid("0B5A2381-32B7-4EA7-8726-E6C5655E3605"), CoClass(typeof(FindResultClass))]
	public interface FindResult : IFindResult
	{
	}

	/// <summary>
	/// Combines the control's dispatch interface and its event interface, so a variable of this
	/// type can both call methods and subscribe to events. Through CoClass, new EvviriaReaderSDK()
	/// creates EvviriaReaderSDKClass.
	/// </summary>
	[ComImport, Guid("D2CCEF35-5CEA-431C-AAA8-8E2B9AE5416B"), CoClass(typeof(EvviriaReaderSDKClass))]
	public interface EvviriaReaderSDK : _DEvviriaReaderSDK, _DEvviriaReaderSDKEvents_Event
	{
	}

	/// <summary>
	/// The Guid here is the class ID used to create the COM object. Its extern members have no
	/// managed body, and the runtime routes each call to the COM object. ClassInterfaceType.None
	/// means only the listed interfaces are exposed.
	/// </summary>
	[Guid("2339F56D-934D-46E7-8161-0D3FDE29C20B"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PDFOutlineClass : IPDFOutline, PDFOutline
	{
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void NavigateOutline();
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetOutlineTitle();
	}

	[Guid("A1F6E16B-9F16-4A3A-B905-760625B51BD4"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
	public class PDFPrinterClass : IPDFPrinter, PDFPrinter
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern void PrintWithDialog();
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void PrintQuiet();
		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetPaperSize(int paperSize);
	}

	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("1024A641-521F-40B5-BE5C-9E97D20F13AA"), ComImport]
	public class FindResultClass : IFindResult, FindResult
	{
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetFindPageNum();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFindFileName();
	}

	/// <summary>
	/// The ComSourceInterfaces string is a null-separated list, ended by a double null, of fully
	/// qualified source interface names. The runtime uses it to connect the extern events below to
	/// the control's connection point. TypeLibTypeFlags.FControl marks the class as an ActiveX
	/// control, which is normally hosted in a window.
	/// </summary>
	[ComImport, Guid("DB2189DF-ABF4-445A-A4E5-BF32F2CEA4D9"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("SDK_AXLib._DEvviriaReaderSDKEvents\0\0")]
	public class EvviriaReaderSDKClass : _DEvviriaReaderSDK, EvviriaReaderSDK, _DEvviriaReaderSDKEvents_Event
	{	
		/// <summary>
		/// Methods start at DispId 15 because DispIds 1 to 14 are taken by the properties further
		/// down. Both strings are marshalled as BSTR; the bool result comes back from the control.
		/// </summary>
		[DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool OpenFile([MarshalAs(UnmanagedType.BStr)] string file_path, [MarshalAs(UnmanagedType.BStr)] string Password);
		[DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ShowToolbarButton(short nIndex, short show);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
		public virtual extern void ShowStatusBar(short show);

		[DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ShowBookmark(short show);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
		public virtual extern void ShowToolBar(short show);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x14)]
		public virtual extern void GotoPage(int page_index);

		[DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void UnLockActiveX([MarshalAs(UnmanagedType.BStr)] string lisence_id, [MarshalAs(UnmanagedType.BStr)] string unlock_code);

		[DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void CloseFile();

		/// <summary>
		/// The buffer is passed as a plain int value plus a byte count, not as a managed array. The
		/// caller must supply a value that the control can use as the buffer's location.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
		public virtual extern bool OpenMemFile(int pBuffer, int size, [MarshalAs(UnmanagedType.BStr)] string Password);

		[DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool FindNext(bool bSearchDown);

		/// <summary>
		/// Each call takes one outline node and returns another. This lets code walk the outline as
		/// a tree: take a first child, then follow next siblings, and recurse into each child.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PDFOutline GetOutlineFirstChild([MarshalAs(UnmanagedType.Interface)] PDFOutline outline);

		[DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PDFOutline GetOutlineNextSibling([MarshalAs(UnmanagedType.Interface)] PDFOutline outline);

		/// <summary>
		/// Starts a search across files and returns the first FindResult; FindFileNext takes no
		/// arguments, so the control itself must keep the search state between calls.
		/// </summary>
		[DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FindResult FindFileFirst([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FindResult FindFileNext();

		/// <summary>
		/// Takes a FindResult from FindFileFirst or FindFileNext and moves the view to that result.
		/// </summary>
		[DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void GotoPageView([MarshalAs(UnmanagedType.Interface)] FindResult FindResult);

		/// <summary>
		/// GoForwardStack and GoBackwardStack each report success as a bool. ExistForwardStack and
		/// ExistBackwardStack (0x21, 0x22) can be checked first, for example to enable navigation
		/// buttons.
		/// </summary>
		[DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool GoForwardStack();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
		public virtual extern bool GoBackwardStack();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
		public virtual extern void SetLayoutShowMode(BrowseMode nShowMode, short nFacingCount);

		[DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool ExistForwardStack();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
		public virtual extern bool ExistBackwardStack();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
		public virtual extern void GotoPageView2([MarshalAs(UnmanagedType.Interface)] Link_Dest Link_Dest);

		/// <summary>
		/// Carries DispId 0x24 on the control, while the printer object's method of the same name
		/// uses DispId 6. The two are separate calls on different objects.
		/// </summary>
		[DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void PrintWithDialog();

		[DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetFileStreamOption(bool bFileStream);

		[DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern short CountTools();

		/// <summary>
		/// Takes a short index like CountTools returns a short, so the two can be used together to
		/// list tool names as BSTR strings.
		/// </summary>
		[DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetToolByIndex(short nIndex);

		/// <summary>
		/// Returns a printer object for the given path, on which PrintWithDialog, PrintQuiet and
		/// SetPaperSize (DispIds 6 to 8) can be called.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PDFPrinter OpenFileForPrinter([MarshalAs(UnmanagedType.BStr)] string file_path);

		[DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Highlight(int nPageIndex, float left, float top, float right, float buttom);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
		public virtual extern void RemoveAllHighlight();

		/// <summary>
		/// The ref parameters receive the converted page number and page coordinates. Being ref
		/// rather than out, they must be initialized before the call; the bool result tells whether
		/// the conversion succeeded.
		/// </summary>
		[DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool ConvertClientCoodToPageCood(int nClientX, int nClientY, ref int pnPageNum, ref float pPageX, ref float pPageY);

		[DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool ConvertPageCoordToClientCoord(int nPageNum, float PageX, float PageY, ref int pnClientX, ref int pnClientY);

		[DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void GoToPage2(int nPage, float PageX, float PageY);

		[DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SaveAs([MarshalAs(UnmanagedType.BStr)] string filename);

		[DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		[DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool FindFirst([MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x33)]
		public virtual extern void SearchAndHighlightAllTextOnPage([MarshalAs(UnmanagedType.BStr)] string searchstring, bool bMatchCase, bool bMatchWholeWord, int PageNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
		public virtual extern void ShowTitleBar(short show);

		[DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool OpenCustomFile([MarshalAs(UnmanagedType.BStr)] string Password);

		/// <summary>
		/// OLE_COLOR uses the 0x00BBGGRR layout for RGB colors, so pure red is 0x000000FF and pure
		/// blue is 0x00FF0000.
		/// </summary>
		[DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetHighlightColor([ComAliasName("stdole.OLE_COLOR")] uint nColor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
		public virtual extern void SetHighlightType(short nType);

		[DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPageText(int nPage);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. A managed byte
		/// array therefore reaches the control as a SAFEARRAY inside that VARIANT, and size gives
		/// the byte count.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
		public virtual extern bool OpenBuffer([MarshalAs(UnmanagedType.Struct)] object Buffer, int size, [MarshalAs(UnmanagedType.BStr)] string Password);

		[DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSelectedText();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
		public virtual extern void ShowDocumentInfoDialog();

		/// <summary>
		/// The return type is this namespace's IStream, not the ComTypes one, because namespace
		/// members are found before types brought in by using directives.
		/// </summary>
		[DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IStream SaveToStream();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4b)]
		public virtual extern void SetViewRect(float left, float top, float width, float height);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x51)]
		public virtual extern void Scroll(int cx, int cy);

		[DispId(0x53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetCurrentLanguage(short LanguageID);

		[DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetDocPermissions();

		[DispId(0x56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetVisibleLeftTopPage();

		/// <summary>
		/// The stream is passed as a bare IUnknown; the control gets the interface it needs from
		/// that pointer.
		/// </summary>
		[DispId(0x57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool OpenStream([MarshalAs(UnmanagedType.IUnknown)] object Stream, [MarshalAs(UnmanagedType.BStr)] string Password);

		/// <summary>
		/// -552 is the standard DISPID_ABOUTBOX that OLE controls use for their About dialog.
		/// </summary>
		[DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();

		/// <summary>
		/// The properties take DispIds 1 to 14. Each extern get and set becomes a property-get or
		/// property-put dispatch call, and the string properties cross as BSTR in both directions.
		/// </summary>
		[DispId(1)]
		public virtual extern string Password { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(2)]
		public virtual extern int PageCount { get; set; }
		[DispId(3)]
		public virtual extern int CurPage { get; set; }
		[DispId(4)]
		public virtual extern short Rotate { get; set; }
		[DispId(5)]
		public virtual extern int ZoomLevel { get; set; }
		/// <summary>
		/// Has the same PDFPrinter type that OpenFileForPrinter returns.
		/// </summary>
		[DispId(6)]
		public virtual extern PDFPrinter Printer { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(7)]
		public virtual extern string CurrentTool { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(8)]
		public virtual extern short FormFieldsHighlightAlpha { get; set; }
		[DispId(9), ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint FormFieldsHighlightColor { get; set; }
		[DispId(10)]
		public virtual extern PDFDocumentInfo DocumentInfo { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(11)]
		public virtual extern bool bHighlightFormFields { get; set; }
		[DispId(12)]
		public virtual extern bool bHasFormFields { get; set; }
		[DispId(13)]
		public virtual extern string FilePath { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(14)]
		public virtual extern string ActiveXVersion { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// The runtime implements these extern events. Adding the first handler advises a sink on
		/// the control's connection point for the source interface named in ComSourceInterfaces.
		/// </summary>
		public virtual extern event _DEvviriaReaderSDKEvents_BeforeDrawEventHandler BeforeDraw;
		public virtual extern event _DEvviriaReaderSDKEvents_AfterDrawEventHandler AfterDraw;
		public virtual extern event _DEvviriaReaderSDKEvents_OnZoomChangeEventHandler OnZoomChange;
		public virtual extern event _DEvviriaReaderSDKEvents_OnPageChangeEventHandler OnPageChange;
		public virtual extern event _DEvviriaReaderSDKEvents_OnOpenPasswordEventHandler OnOpenPassword;
		public virtual extern event _DEvviriaReaderSDKEvents_OnHypeLinkEventHandler OnHypeLink;
		public virtual extern event _DEvviriaReaderSDKEvents_OnSearchProgressEventHandler OnSearchProgress;
		public virtual extern event _DEvviriaReaderSDKEvents_OnOpenDocumentEventHandler OnOpenDocument;
		public virtual extern event _DEvviriaReaderSDKEvents_CustomFileGetSizeEventHandler CustomFileGetSize;
		public virtual extern event _DEvviriaReaderSDKEvents_CustomFileGetBlockEventHandler CustomFileGetBlock;
		public virtual extern event _DEvviriaReaderSDKEvents_OnContextMenuEventHandler OnContextMenu;
		public virtual extern event _DEvviriaReaderSDKEvents_OnDocumentChangeEventHandler OnDocumentChange;
		public virtual extern event _DEvviriaReaderSDKEvents_OnClickEventHandler OnClick;
		public virtual extern event _DEvviriaReaderSDKEvents_OnDbClickEventHandler OnDbClick;
		public virtual extern event _DEvviriaReaderSDKEvents_OnRButtonClickEventHandler OnRButtonClick;
		public virtual extern event _DEvviriaReaderSDKEvents_OnCloseDocumentEventHandler OnCloseDocument;
	}

	/// <summary>
	/// 0C733A30-2A1C-11CE-ADE5-00AA0044773D is the standard IID of ISequentialStream. Because the
	/// interface is IUnknown-based, calls go by vtable slot, so the order of declaration is the ABI
	/// and must not change.
	/// </summary>
	[ComImport, Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISequentialStream
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
	}

	/// <summary>
	/// Signed 64-bit offset, so a seek can move backward. With Pack=8 the struct is exactly the 8
	/// bytes of QuadPart.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=8)]
	public struct LARGE_INTEGER
	{
		public long QuadPart;
	}

	/// <summary>
	/// 0000000C-0000-0000-C000-000000000046 is the standard IID of IStream. The slot order must
	/// match the COM IStream vtable.
	/// </summary>
	[ComImport, Guid("0000000C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : ISequentialStream {

        /// <summary>
        /// Interop doesn't put an inherited COM interface's methods into the derived vtable, so the
        /// base methods are declared again with new. Without this, every later slot would shift by
        /// two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        /// <summary>
        /// dwOrigin uses the standard values STREAM_SEEK_SET 0, STREAM_SEEK_CUR 1 and
        /// STREAM_SEEK_END 2. For example, dlibMove.QuadPart = -10 with dwOrigin 2 places the
        /// position ten bytes before the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In] LARGE_INTEGER dlibMove, [In] uint dwOrigin, out ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In] ULARGE_INTEGER libNewSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] ULARGE_INTEGER cb, out ULARGE_INTEGER pcbRead, out ULARGE_INTEGER pcbWritten);
        /// <summary>
        /// grfCommitFlags uses the STGC flags, where 0 is STGC_DEFAULT. Revert then drops changes
        /// made since the last commit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In] uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        /// <summary>
        /// LockRegion and UnlockRegion take the same offset, length and lock type. An unlock must
        /// repeat the exact values used for the lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In] ULARGE_INTEGER libOffset, [In] ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In] ULARGE_INTEGER libOffset, [In] ULARGE_INTEGER cb, [In] uint dwLockType);
        /// <summary>
        /// Uses the ComTypes STATSTG by full name, since no STATSTG is declared in this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out System.Runtime.InteropServices.ComTypes.STATSTG pstatstg, [In] uint grfStatFlag);
        /// <summary>
        /// Hands back a new IStream over the same data, created by the stream's own Clone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }
}
