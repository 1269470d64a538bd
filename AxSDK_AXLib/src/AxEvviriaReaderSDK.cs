/*
 * Wraps an ActiveX document-reader control for Windows Forms by deriving from AxHost, which
 * creates the COM object from the class ID given to the base constructor. Once AttachInterfaces
 * has stored the control's dispatch interface in ocx, every public property and method forwards to
 * it after checking that ocx is not null, and throws InvalidActiveXStateException when it is.
 * CreateSink then connects an event multicaster, built with this instance, to the control's event
 * interface, and the multicaster can call the internal RaiseOn methods that invoke the public .NET
 * events. DetachSink ends that connection through the stored cookie.
 */
namespace AxSDK_AXLib
{
    /// <summary>
    /// DefaultEvent makes BeforeDraw the event the Windows Forms designer wires up when the control
    /// is double-clicked. The Clsid attribute carries the same class ID string that the constructor
    /// passes to AxHost, so the two must be changed together.
    /// </summary>
    [global::System.ComponentModel.DefaultEvent("BeforeDraw")]
    [global::System.ComponentModel.DesignTimeVisible(true)]
    [global::System.Windows.Forms.AxHost.ClsidAttribute("{db2189df-abf4-445a-a4e5-bf32f2cea4d9}")]
    public class AxEvviriaReaderSDK : global::System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed reference to the running control's dispatch interface. It is null until
        /// AttachInterfaces succeeds, and every property and method tests this null before
        /// forwarding a call.
        /// </summary>
        private global::SDK_AXLib._DEvviriaReaderSDK ocx;
        /// <summary>
        /// Sink object built in CreateSink and passed to ConnectionPointCookie as the receiver of
        /// the control's events. It is constructed with this instance, which gives it access to the
        /// internal RaiseOn methods.
        /// </summary>
        private global::AxSDK_AXLib.AxEvviriaReaderSDKEventMulticaster eventMulticaster;
        /// <summary>
        /// Subscription handle made in CreateSink. DetachSink needs it to end the subscription, so
        /// it must be kept for the whole time events are connected.
        /// </summary>
        private global::System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// These are field-like events, so only this class can invoke them. Each one is raised
        /// solely by its matching RaiseOn method.
        /// </summary>
        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_BeforeDrawEventHandler BeforeDraw;

        /// <summary>
        /// Like BeforeDraw, handlers receive their own typed event-argument object, which
        /// RaiseOnAfterDraw forwards without change.
        /// </summary>
        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_AfterDrawEventHandler AfterDraw;

        /// <summary>
        /// Uses the plain EventHandler, so handlers get only the sender and the EventArgs that
        /// RaiseOnOnZoomChange passes along. OnPageChange and OnDocumentChange have the same shape.
        /// </summary>
        public event global::System.EventHandler OnZoomChange;

        public event global::System.EventHandler OnPageChange;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnOpenPasswordEventHandler OnOpenPassword;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnHypeLinkEventHandler OnHypeLink;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnSearchProgressEventHandler OnSearchProgress;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnOpenDocumentEventHandler OnOpenDocument;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_CustomFileGetSizeEventHandler CustomFileGetSize;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_CustomFileGetBlockEventHandler CustomFileGetBlock;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnContextMenuEventHandler OnContextMenu;

        public event global::System.EventHandler OnDocumentChange;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnClickEventHandler OnClick;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnDbClickEventHandler OnDbClick;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnRButtonClickEventHandler OnRButtonClick;

        public event global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnCloseDocumentEventHandler OnCloseDocument;

        /// <summary>
        /// Each property below follows one pattern. When ocx is null it throws
        /// InvalidActiveXStateException, naming the property and whether a get or a set was
        /// attempted. Otherwise it reads or writes the same-named member on ocx, with a conversion
        /// only in FormFieldsHighlightColor. DesignerSerializationVisibility.Hidden stops the
        /// designer from writing the value into generated initialization code, so values set at
        /// design time are not persisted.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual int PageCount
        {
            get
            {
                // A read before AttachInterfaces has set ocx, or after it failed, ends here with a
                // PropertyGet exception rather than a NullReferenceException.
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.PageCount;
            }
            set
            {
                // The value is forwarded as given. This wrapper does no range check, and it keeps
                // no count of its own to compare with.
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.PageCount = value;
            }
        }

        /// <summary>
        /// A plain int passed through unchecked, so a value outside the document's pages is left
        /// for the control to handle. GotoPage and GoToPage2 reach pages through separate control
        /// members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int CurPage
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CurPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.CurPage;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CurPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.CurPage = value;
            }
        }

        /// <summary>
        /// Typed as a short on the control interface. The wrapper applies no normalisation, so a
        /// value such as 450 reaches the control unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short Rotate
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Rotate", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.Rotate;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Rotate", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.Rotate = value;
            }
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ZoomLevel
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomLevel", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.ZoomLevel;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomLevel", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.ZoomLevel = value;
            }
        }

        /// <summary>
        /// Browsable(false) also hides this COM-object-typed property from the property grid. The
        /// getter returns the control's PDFPrinter object directly; OpenFileForPrinter returns the
        /// same type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual global::SDK_AXLib.PDFPrinter Printer
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Printer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.Printer;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Printer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.Printer = value;
            }
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string CurrentTool
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CurrentTool", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.CurrentTool;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CurrentTool", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.CurrentTool = value;
            }
        }

        /// <summary>
        /// A short with no clamp in the wrapper, so a value such as 300 passes through as 300. Any
        /// limit is the control's concern.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short FormFieldsHighlightAlpha
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FormFieldsHighlightAlpha", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.FormFieldsHighlightAlpha;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FormFieldsHighlightAlpha", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.FormFieldsHighlightAlpha = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the control's own type for this member is an unsigned 32-bit
        /// OLE color. That is why the accessors convert the value instead of passing it straight
        /// through.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.InteropServices.ComAliasName("System.UInt32")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.Drawing.Color FormFieldsHighlightColor
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FormFieldsHighlightColor", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return global::System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.FormFieldsHighlightColor);
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FormFieldsHighlightColor", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.FormFieldsHighlightColor = global::System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Hidden from both code serialization and the property grid. The getter hands back the
        /// control's PDFDocumentInfo object and the setter replaces it, both through ocx.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual global::SDK_AXLib.PDFDocumentInfo DocumentInfo
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentInfo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.DocumentInfo;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentInfo", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.DocumentInfo = value;
            }
        }

        /// <summary>
        /// The wrapper forwards this flag, FormFieldsHighlightColor and FormFieldsHighlightAlpha
        /// independently of one another and imposes no order on setting them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool bHighlightFormFields
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("bHighlightFormFields", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.bHighlightFormFields;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("bHighlightFormFields", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.bHighlightFormFields = value;
            }
        }

        /// <summary>
        /// Exposed with a setter, as the interface member is. Whether a write has any effect is up
        /// to the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool bHasFormFields
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("bHasFormFields", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.bHasFormFields;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("bHasFormFields", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.bHasFormFields = value;
            }
        }

        /// <summary>
        /// DispId 1 despite its position. The attribute, not the declaration order, ties each
        /// wrapper property to its dispatch member, so members of this class can be reordered
        /// freely.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string Password
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Password", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.Password;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Password", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.Password = value;
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(13)]
        public virtual string FilePath
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FilePath", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.FilePath;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FilePath", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.FilePath = value;
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(14)]
        public virtual string ActiveXVersion
        {
            get
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ActiveXVersion", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                else
                    return this.ocx.ActiveXVersion;
            }
            set
            {
                if (this.ocx == null)
                    throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ActiveXVersion", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                else
                    this.ocx.ActiveXVersion = value;
            }
        }

        /// <summary>
        /// Passes the class ID to AxHost, which later creates the COM object from it. Nothing here
        /// touches ocx, which stays null until AttachInterfaces runs.
        /// </summary>
        public AxEvviriaReaderSDK()
          : base("db2189df-abf4-445a-a4e5-bf32f2cea4d9")
        {
            // Registers AboutBox with AxHost so the designer's About verb can call it. AboutBox
            // checks ocx, so invoking it before the control is attached throws
            // InvalidActiveXStateException.
            this.SetAboutBoxDelegate(new global::System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Takes a short flag rather than a bool, as ShowStatusBar, ShowBookmark, ShowToolBar and
        /// ShowToolbarButton also do. The value reaches the control unchanged; the wrapper maps no
        /// true or false to any number.
        /// </summary>
        public virtual void ShowTitleBar(short show)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTitleBar", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.ShowTitleBar(show);
        }

        /// <summary>
        /// Takes only a password and no path, buffer or stream, unlike OpenFile, OpenBuffer,
        /// OpenStream and OpenMemFile. The bool result is returned exactly as the control gives it.
        /// </summary>
        public virtual bool OpenCustomFile(string password)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenCustomFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.OpenCustomFile(password);
        }

        /// <summary>
        /// Takes a raw uint and, unlike the FormFieldsHighlightColor setter, applies no OLE color
        /// conversion. The caller must supply the number exactly as the control is to receive it.
        /// </summary>
        public virtual void SetHighlightColor(uint nColor)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHighlightColor", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetHighlightColor(nColor);
        }

        public virtual void SetHighlightType(short nType)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHighlightType", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetHighlightType(nType);
        }

        /// <summary>
        /// nPage is forwarded without a bounds check against PageCount. What an out-of-range index
        /// yields is decided by the control.
        /// </summary>
        public virtual string GetPageText(int nPage)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageText", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.GetPageText(nPage);
        }

        /// <summary>
        /// buffer is typed object, so COM interop marshals it as a VARIANT. size is sent separately
        /// and is not compared with the buffer's length here.
        /// </summary>
        public virtual bool OpenBuffer(object buffer, int size, string password)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenBuffer", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.OpenBuffer(buffer, size, password);
        }

        public virtual string GetSelectedText()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectedText", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.GetSelectedText();
        }

        public virtual void ShowDocumentInfoDialog()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDocumentInfoDialog", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.ShowDocumentInfoDialog();
        }

        /// <summary>
        /// Returns the control's stream as the interop type SDK_AXLib.IStream, not as a .NET
        /// Stream. Callers use it through that COM interface.
        /// </summary>
        public virtual global::SDK_AXLib.IStream SaveToStream()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveToStream", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.SaveToStream();
        }

        /// <summary>
        /// Forwards four floats in the order left, top, width, height. Highlight, by contrast,
        /// takes right and bottom edges.
        /// </summary>
        public virtual void SetViewRect(float left, float top, float width, float height)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetViewRect", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetViewRect(left, top, width, height);
        }

        public virtual void Scroll(int cx, int cy)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Scroll", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.Scroll(cx, cy);
        }

        public virtual void SetCurrentLanguage(short languageID)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentLanguage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetCurrentLanguage(languageID);
        }

        /// <summary>
        /// Returns the control's int unchanged. Any bit meanings belong to the control and are not
        /// decoded here.
        /// </summary>
        public virtual int GetDocPermissions()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDocPermissions", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.GetDocPermissions();
        }

        public virtual int GetVisibleLeftTopPage()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVisibleLeftTopPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.GetVisibleLeftTopPage();
        }

        /// <summary>
        /// stream is typed object and marshaled as a VARIANT. This wrapper does not adapt a .NET
        /// Stream into a COM stream.
        /// </summary>
        public virtual bool OpenStream(object stream, string password)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenStream", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.OpenStream(stream, password);
        }

        /// <summary>
        /// Also the target of the delegate registered in the constructor, so the designer's About
        /// verb ends up here.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.AboutBox();
        }

        /// <summary>
        /// The bool result is returned unchanged. Beyond the null check, this wrapper adds no
        /// exception of its own, so callers must test the result to detect a failed open.
        /// </summary>
        public virtual bool OpenFile(string file_path, string password)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.OpenFile(file_path, password);
        }

        /// <summary>
        /// nIndex and show are both shorts, forwarded without range checks.
        /// </summary>
        public virtual void ShowToolbarButton(short nIndex, short show)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolbarButton", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.ShowToolbarButton(nIndex, show);
        }

        public virtual void ShowStatusBar(short show)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowStatusBar", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.ShowStatusBar(show);
        }

        public virtual void ShowBookmark(short show)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBookmark", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.ShowBookmark(show);
        }

        public virtual void ShowToolBar(short show)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolBar", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.ShowToolBar(show);
        }

        /// <summary>
        /// One of three ways to move between pages: this call, GoToPage2 with a position on the
        /// page, and the CurPage setter. Each reaches a different control member.
        /// </summary>
        public virtual void GotoPage(int page_index)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.GotoPage(page_index);
        }

        /// <summary>
        /// Both strings go to the control unchanged and nothing is returned, so this wrapper gives
        /// no sign of whether the unlock took effect.
        /// </summary>
        public virtual void UnLockActiveX(string lisence_id, string unlock_code)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("UnLockActiveX", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.UnLockActiveX(lisence_id, unlock_code);
        }

        public virtual void CloseFile()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.CloseFile();
        }

        /// <summary>
        /// pBuffer is an int, so an unmanaged address must be passed as a 32-bit integer. The
        /// wrapper neither pins nor copies that memory, so keeping it alive is the caller's job.
        /// </summary>
        public virtual bool OpenMemFile(int pBuffer, int size, string password)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenMemFile", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.OpenMemFile(pBuffer, size, password);
        }

        public virtual bool FindNext(bool bSearchDown)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FindNext", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.FindNext(bSearchDown);
        }

        /// <summary>
        /// Pairs with GetOutlineNextSibling for walking PDFOutline nodes by first child and next
        /// sibling. Both pass the node to the control and return its result unchanged, so what
        /// happens at the end of a list or with a null argument is up to the control.
        /// </summary>
        public virtual global::SDK_AXLib.PDFOutline GetOutlineFirstChild(global::SDK_AXLib.PDFOutline outline)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOutlineFirstChild", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.GetOutlineFirstChild(outline);
        }

        public virtual global::SDK_AXLib.PDFOutline GetOutlineNextSibling(global::SDK_AXLib.PDFOutline outline)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOutlineNextSibling", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.GetOutlineNextSibling(outline);
        }

        /// <summary>
        /// Unlike FindFirst, it takes a filename and returns a FindResult instead of a bool. This
        /// wrapper holds no search state, so FindFileNext, which takes no arguments, depends
        /// entirely on what the control kept from this call.
        /// </summary>
        public virtual global::SDK_AXLib.FindResult FindFileFirst(string filename, string searchstring, bool bMatchCase, bool bMatchWholeWord)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFileFirst", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.FindFileFirst(filename, searchstring, bMatchCase, bMatchWholeWord);
        }

        public virtual global::SDK_AXLib.FindResult FindFileNext()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFileNext", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.FindFileNext();
        }

        /// <summary>
        /// Accepts a FindResult, the type that FindFileFirst and FindFileNext return, and passes it
        /// on unchanged.
        /// </summary>
        public virtual void GotoPageView(global::SDK_AXLib.FindResult findResult)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoPageView", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.GotoPageView(findResult);
        }

        /// <summary>
        /// The Exist methods and the Go methods each forward on their own. The wrapper does not
        /// check ExistForwardStack before moving, so callers who need that check make two separate
        /// calls.
        /// </summary>
        public virtual bool GoForwardStack()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoForwardStack", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.GoForwardStack();
        }

        public virtual bool GoBackwardStack()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoBackwardStack", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.GoBackwardStack();
        }

        public virtual void SetLayoutShowMode(global::SDK_AXLib.BrowseMode nShowMode, short nFacingCount)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLayoutShowMode", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetLayoutShowMode(nShowMode, nFacingCount);
        }

        public virtual bool ExistForwardStack()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ExistForwardStack", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.ExistForwardStack();
        }

        public virtual bool ExistBackwardStack()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ExistBackwardStack", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.ExistBackwardStack();
        }

        /// <summary>
        /// Takes a Link_Dest rather than the FindResult that GotoPageView takes. Both are interop
        /// objects passed to the control unchanged.
        /// </summary>
        public virtual void GotoPageView2(global::SDK_AXLib.Link_Dest link_Dest)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoPageView2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.GotoPageView2(link_Dest);
        }

        public virtual void PrintWithDialog()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintWithDialog", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.PrintWithDialog();
        }

        public virtual void SetFileStreamOption(bool bFileStream)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFileStreamOption", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetFileStreamOption(bFileStream);
        }

        /// <summary>
        /// Returns a short count. GetToolByIndex also takes a short index, and the wrapper checks
        /// neither against the other.
        /// </summary>
        public virtual short CountTools()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("CountTools", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.CountTools();
        }

        public virtual string GetToolByIndex(short nIndex)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GetToolByIndex", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.GetToolByIndex(nIndex);
        }

        /// <summary>
        /// Returns a PDFPrinter, the same type the Printer property exposes. Whether the two are
        /// the same object is decided by the control.
        /// </summary>
        public virtual global::SDK_AXLib.PDFPrinter OpenFileForPrinter(string file_path)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFileForPrinter", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.OpenFileForPrinter(file_path);
        }

        /// <summary>
        /// The coordinates are edges (left, top, right, buttom), not the width and height that
        /// SetViewRect takes. For example, a box from x 10 to x 60 is right = 60, not 50.
        /// </summary>
        public virtual void Highlight(int nPageIndex, float left, float top, float right, float buttom)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Highlight", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.Highlight(nPageIndex, left, top, right, buttom);
        }

        public virtual void RemoveAllHighlight()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllHighlight", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.RemoveAllHighlight();
        }

        /// <summary>
        /// The three ref arguments carry values both ways. The caller's current pnPageNum, pPageX
        /// and pPageY are sent in, and whatever the control writes is copied back into the caller's
        /// variables, which C# requires to be assigned before the call.
        /// </summary>
        public virtual bool ConvertClientCoodToPageCood(int nClientX, int nClientY, ref int pnPageNum, ref float pPageX, ref float pPageY)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ConvertClientCoodToPageCood", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.ConvertClientCoodToPageCood(nClientX, nClientY, ref pnPageNum, ref pPageX, ref pPageY);
        }

        /// <summary>
        /// The opposite direction of ConvertClientCoodToPageCood: a page number and page-space
        /// floats go in, and integer client coordinates come back through the ref arguments. The
        /// bool result comes straight from the control.
        /// </summary>
        public virtual bool ConvertPageCoordToClientCoord(int nPageNum, float pageX, float pageY, ref int pnClientX, ref int pnClientY)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("ConvertPageCoordToClientCoord", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.ConvertPageCoordToClientCoord(nPageNum, pageX, pageY, ref pnClientX, ref pnClientY);
        }

        /// <summary>
        /// Note the capital T, unlike GotoPage. This call adds a page-space x and y, forwarded
        /// together with the page.
        /// </summary>
        public virtual void GoToPage2(int nPage, float pageX, float pageY)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPage2", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.GoToPage2(nPage, pageX, pageY);
        }

        /// <summary>
        /// SaveAs takes a path and Save takes none. Neither returns a result, so this wrapper does
        /// not report whether saving succeeded.
        /// </summary>
        public virtual void SaveAs(string filename)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAs", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SaveAs(filename);
        }

        public virtual void Save()
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("Save", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.Save();
        }

        /// <summary>
        /// Returns the control's bool. FindNext takes only a direction, so the match-case and
        /// whole-word options given here are not sent again by this wrapper.
        /// </summary>
        public virtual bool FindFirst(string searchstring, bool bMatchCase, bool bMatchWholeWord)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFirst", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            else
                return this.ocx.FindFirst(searchstring, bMatchCase, bMatchWholeWord);
        }

        /// <summary>
        /// Sends a search string, both match options and a page number in one call, and returns
        /// nothing. The caller therefore gets no count of matches from it.
        /// </summary>
        public virtual void SearchAndHighlightAllTextOnPage(string searchstring, bool bMatchCase, bool bMatchWholeWord, int pageNo)
        {
            if (this.ocx == null)
                throw new global::System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchAndHighlightAllTextOnPage", global::System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SearchAndHighlightAllTextOnPage(searchstring, bMatchCase, bMatchWholeWord, pageNo);
        }

        protected override void CreateSink()
        {
            try
            {
                // Built before the cookie because the ConnectionPointCookie constructor needs the
                // sink instance. A new multicaster is made each time AxHost calls CreateSink.
                this.eventMulticaster = new global::AxSDK_AXLib.AxEvviriaReaderSDKEventMulticaster(this);
                // This subscribes eventMulticaster to the control's _DEvviriaReaderSDKEvents
                // connection point, so ocx must already be set by AttachInterfaces. If the
                // connection cannot be made, the catch absorbs the exception and cookie stays
                // unset. The control still answers calls, but its events are not delivered through
                // this sink.
                this.cookie = new global::System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(global::SDK_AXLib._DEvviriaReaderSDKEvents));
            }
            catch (global::System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Ends the event subscription. If CreateSink never stored a cookie, the Disconnect call on
        /// null throws and the catch absorbs it, so detaching does not pass an exception on to
        /// AxHost.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (global::System.Exception ex)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // This cast is the only place ocx is ever assigned, because the field is private.
                // If GetOcx fails or returns an object without _DEvviriaReaderSDK, the catch absorbs
                // the exception and ocx keeps its earlier value, null at first. Every property and
                // method then throws InvalidActiveXStateException instead of reaching the control.
                this.ocx = (global::SDK_AXLib._DEvviriaReaderSDK)this.GetOcx();
            }
            catch (global::System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns early when no handler is attached, because an event field with no subscribers is
        /// null and invoking it would throw. Otherwise sender and e go to every subscriber in the
        /// order they subscribed.
        /// </summary>
        internal void RaiseOnBeforeDraw(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_BeforeDrawEvent e)
        {
            if (this.BeforeDraw == null)
                return;
            this.BeforeDraw(sender, e);
        }

        internal void RaiseOnAfterDraw(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_AfterDrawEvent e)
        {
            if (this.AfterDraw == null)
                return;
            this.AfterDraw(sender, e);
        }

        /// <summary>
        /// Same guard-then-invoke pattern, but carrying plain EventArgs because OnZoomChange is
        /// declared with EventHandler.
        /// </summary>
        internal void RaiseOnOnZoomChange(object sender, global::System.EventArgs e)
        {
            if (this.OnZoomChange == null)
                return;
            this.OnZoomChange(sender, e);
        }

        internal void RaiseOnOnPageChange(object sender, global::System.EventArgs e)
        {
            if (this.OnPageChange == null)
                return;
            this.OnPageChange(sender, e);
        }

        internal void RaiseOnOnOpenPassword(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnOpenPasswordEvent e)
        {
            if (this.OnOpenPassword == null)
                return;
            this.OnOpenPassword(sender, e);
        }

        internal void RaiseOnOnHypeLink(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnHypeLinkEvent e)
        {
            if (this.OnHypeLink == null)
                return;
            this.OnHypeLink(sender, e);
        }

        internal void RaiseOnOnSearchProgress(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnSearchProgressEvent e)
        {
            if (this.OnSearchProgress == null)
                return;
            this.OnSearchProgress(sender, e);
        }

        internal void RaiseOnOnOpenDocument(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnOpenDocumentEvent e)
        {
            if (this.OnOpenDocument == null)
                return;
            this.OnOpenDocument(sender, e);
        }

        /// <summary>
        /// An exception thrown by a handler is not caught here, so it propagates to whatever called
        /// this method. The same holds for every RaiseOn method.
        /// </summary>
        internal void RaiseOnCustomFileGetSize(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_CustomFileGetSizeEvent e)
        {
            if (this.CustomFileGetSize == null)
                return;
            this.CustomFileGetSize(sender, e);
        }

        /// <summary>
        /// Passes its typed argument object through unchanged. A handler that replaces e cannot
        /// affect what other handlers receive, since each handler gets the same reference.
        /// </summary>
        internal void RaiseOnCustomFileGetBlock(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_CustomFileGetBlockEvent e)
        {
            if (this.CustomFileGetBlock == null)
                return;
            this.CustomFileGetBlock(sender, e);
        }

        internal void RaiseOnOnContextMenu(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnContextMenuEvent e)
        {
            if (this.OnContextMenu == null)
                return;
            this.OnContextMenu(sender, e);
        }

        /// <summary>
        /// OnDocumentChange uses plain EventArgs, like OnZoomChange and OnPageChange.
        /// </summary>
        internal void RaiseOnOnDocumentChange(object sender, global::System.EventArgs e)
        {
            if (this.OnDocumentChange == null)
                return;
            this.OnDocumentChange(sender, e);
        }

        internal void RaiseOnOnClick(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnClickEvent e)
        {
            if (this.OnClick == null)
                return;
            this.OnClick(sender, e);
        }

        internal void RaiseOnOnDbClick(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnDbClickEvent e)
        {
            if (this.OnDbClick == null)
                return;
            this.OnDbClick(sender, e);
        }

        internal void RaiseOnOnRButtonClick(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnRButtonClickEvent e)
        {
            if (this.OnRButtonClick == null)
                return;
            this.OnRButtonClick(sender, e);
        }

        /// <summary>
        /// Same guard as the other RaiseOn methods: with no subscriber the call does nothing, and
        /// with subscribers each runs synchronously before this method returns.
        /// </summary>
        internal void RaiseOnOnCloseDocument(object sender, global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnCloseDocumentEvent e)
        {
            if (this.OnCloseDocument == null)
                return;
            this.OnCloseDocument(sender, e);
        }
    }
}
