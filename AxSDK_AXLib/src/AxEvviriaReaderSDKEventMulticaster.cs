/*
 * Turns each call the control makes on its _DEvviriaReaderSDKEvents sink into a call of the
 * matching RaiseOn method of the one AxEvviriaReaderSDK given to the constructor, with that
 * wrapper as the sender. Calls that carry arguments first pack them into a new event object of the
 * AxSDK_AXLib class named for that call, and calls without arguments pass EventArgs.Empty. Ref
 * arguments are read back from the event object only after the RaiseOn call has returned, so the
 * control sees the object's state as it stands once the wrapper's raise is done. Every method is
 * virtual, so a derived sink can change how one event is forwarded.
 */
namespace AxSDK_AXLib
{
    /// <summary>
    /// The sink that CreateSink connects to the control's _DEvviriaReaderSDKEvents connection
    /// point. Each event the control fires becomes the matching event of the parent host, and what
    /// a handler writes into a ref argument goes back to the control.
    /// </summary>
    public class AxEvviriaReaderSDKEventMulticaster : global::SDK_AXLib._DEvviriaReaderSDKEvents
    {
        /// <summary>
        /// The wrapper that receives every event, set once by the constructor; it is not checked
        /// for null, so a null parent makes the first event throw NullReferenceException.
        /// </summary>
        private global::AxSDK_AXLib.AxEvviriaReaderSDK parent;

        public AxEvviriaReaderSDKEventMulticaster(global::AxSDK_AXLib.AxEvviriaReaderSDK parent)
        {
            this.parent = parent;
        }

        public virtual void BeforeDraw(int dc)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_BeforeDrawEvent beforedrawEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_BeforeDrawEvent(dc);
            // dc goes to the handlers as the control gave it, and nothing is read back, so a
            // change a handler makes to the event object never reaches the control; the same holds
            // for AfterDraw.
            this.parent.RaiseOnBeforeDraw(this.parent, beforedrawEvent);
        }

        public virtual void AfterDraw(int dc)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_AfterDrawEvent afterdrawEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_AfterDrawEvent(dc);
            this.parent.RaiseOnAfterDraw(this.parent, afterdrawEvent);
        }

        public virtual void OnZoomChange()
        {
            // Events that carry no data pass the shared EventArgs.Empty instance instead of
            // allocating an event object.
            this.parent.RaiseOnOnZoomChange(this.parent, global::System.EventArgs.Empty);
        }

        public virtual void OnPageChange()
        {
            this.parent.RaiseOnOnPageChange(this.parent, global::System.EventArgs.Empty);
        }

        public virtual void OnOpenPassword(ref string password, ref bool cancel)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnOpenPasswordEvent onopenpasswordEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnOpenPasswordEvent(password, cancel);
            this.parent.RaiseOnOnOpenPassword(this.parent, onopenpasswordEvent);
            // Both values are taken from the event object after the raise, e.g. a handler that
            // sets password to "abc" and leaves cancel false makes the control receive "abc" and
            // false.
            password = onopenpasswordEvent.password;
            cancel = onopenpasswordEvent.cancel;
        }

        public virtual void OnHypeLink(string linktype, string linkdata, global::SDK_AXLib.Link_Dest dest, ref bool cancel)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnHypeLinkEvent onhypelinkEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnHypeLinkEvent(linktype, linkdata, dest, cancel);
            this.parent.RaiseOnOnHypeLink(this.parent, onhypelinkEvent);
            // Only cancel goes back; linktype, linkdata and dest are passed by value, so a
            // handler's changes to them stay in the event object.
            cancel = onhypelinkEvent.cancel;
        }

        public virtual void OnSearchProgress(int pageNumber, int pageCount)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnSearchProgressEvent onsearchprogressEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnSearchProgressEvent(pageNumber, pageCount);
            // pageNumber and pageCount are passed on unchecked, and nothing is read back to the
            // control.
            this.parent.RaiseOnOnSearchProgress(this.parent, onsearchprogressEvent);
        }

        public virtual void OnOpenDocument(string filePath)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnOpenDocumentEvent onopendocumentEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnOpenDocumentEvent(filePath);
            this.parent.RaiseOnOnOpenDocument(this.parent, onopendocumentEvent);
        }

        public virtual void CustomFileGetSize(ref int size)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_CustomFileGetSizeEvent customfilegetsizeEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_CustomFileGetSizeEvent(size);
            this.parent.RaiseOnCustomFileGetSize(this.parent, customfilegetsizeEvent);
            // size is this call's only result: a handler that sets the event's size to 4096 makes
            // the control's size 4096.
            size = customfilegetsizeEvent.size;
        }

        public virtual void CustomFileGetBlock(int pos, int pBuf, int size)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_CustomFileGetBlockEvent customfilegetblockEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_CustomFileGetBlockEvent(pos, pBuf, size);
            // Nothing is read back from the event object, so any data a handler supplies can reach
            // the control only through the memory pBuf names, not through the event's fields.
            this.parent.RaiseOnCustomFileGetBlock(this.parent, customfilegetblockEvent);
        }

        public virtual void OnContextMenu(int hWnd, int clientX, int clientY)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnContextMenuEvent oncontextmenuEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnContextMenuEvent(hWnd, clientX, clientY);
            // hWnd and the client coordinates go on by value; as with OnClick and OnDbClick, the
            // control gets nothing back.
            this.parent.RaiseOnOnContextMenu(this.parent, oncontextmenuEvent);
        }

        public virtual void OnDocumentChange()
        {
            this.parent.RaiseOnOnDocumentChange(this.parent, global::System.EventArgs.Empty);
        }

        public virtual void OnClick(int hWnd, int clientX, int clientY)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnClickEvent onclickEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnClickEvent(hWnd, clientX, clientY);
            this.parent.RaiseOnOnClick(this.parent, onclickEvent);
        }

        public virtual void OnDbClick(int hWnd, int clientX, int clientY)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnDbClickEvent ondbclickEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnDbClickEvent(hWnd, clientX, clientY);
            this.parent.RaiseOnOnDbClick(this.parent, ondbclickEvent);
        }

        public virtual void OnRButtonClick(int hWnd, int clientX, int client)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnRButtonClickEvent onrbuttonclickEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnRButtonClickEvent(hWnd, clientX, client);
            this.parent.RaiseOnOnRButtonClick(this.parent, onrbuttonclickEvent);
        }

        public virtual void OnCloseDocument(string filePath)
        {
            global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnCloseDocumentEvent onclosedocumentEvent = new global::AxSDK_AXLib._DEvviriaReaderSDKEvents_OnCloseDocumentEvent(filePath);
            // filePath is passed on as the control gave it, and nothing is read back.
            this.parent.RaiseOnOnCloseDocument(this.parent, onclosedocumentEvent);
        }
    }
}
