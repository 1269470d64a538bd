/*
 * Defines argument classes and matching delegate types for thirteen events of a reader control
 * wrapper. Each argument class only holds data: its constructor copies every parameter into a
 * public field of the same name, with no checks, so a null string passes through unchanged. Each
 * delegate takes a sender object plus one argument class, which ties each handler type to exactly
 * one event shape. Warning 1591, which flags public members without XML documentation comments, is
 * switched off here and restored after the namespace, so it is silenced only for these
 * declarations.
 */
#pragma warning disable 1591

namespace AxSDK_AXLib
{

    /// <summary>
    /// BeforeDraw and AfterDraw arguments hold the same single int field `dc`, yet they are
    /// distinct types, so an object of one cannot be passed where the other is expected.
    /// </summary>
    public class _DEvviriaReaderSDKEvents_BeforeDrawEvent
    {
        public int dc;
        public _DEvviriaReaderSDKEvents_BeforeDrawEvent(int dc)
        {
            this.dc = dc;
        }
    }

    public class _DEvviriaReaderSDKEvents_AfterDrawEvent
    {
        public int dc;
        public _DEvviriaReaderSDKEvents_AfterDrawEvent(int dc)
        {
            this.dc = dc;
        }
    }

    public class _DEvviriaReaderSDKEvents_OnOpenPasswordEvent
    {
        /// <summary>
        /// `password` and `cancel` are ordinary writable fields, so any code holding this instance
        /// can overwrite them after construction; the constructor sets only their starting values.
        /// </summary>
        public string password;
        public bool cancel;
        public _DEvviriaReaderSDKEvents_OnOpenPasswordEvent(string password, bool cancel)
        {
            this.password = password;
            this.cancel = cancel;
        }
    }

    public class _DEvviriaReaderSDKEvents_OnHypeLinkEvent
    {
        public string linktype;
        public string linkdata;
        /// <summary>
        /// `Link_Dest` lives in the `SDK_AXLib` namespace rather than this one, which is why the
        /// type name is qualified here.
        /// </summary>
        public SDK_AXLib.Link_Dest dest;
        public bool cancel;
        public _DEvviriaReaderSDKEvents_OnHypeLinkEvent(string linktype, string linkdata, SDK_AXLib.Link_Dest dest, bool cancel)
        {
            this.linktype = linktype;
            this.linkdata = linkdata;
            this.dest = dest;
            this.cancel = cancel;
        }
    }

    public class _DEvviriaReaderSDKEvents_OnSearchProgressEvent
    {
        /// <summary>
        /// Both counts are stored as given, with nothing checking that `pageNumber` is non-negative
        /// or not above `pageCount`.
        /// </summary>
        public int pageNumber;
        public int pageCount;
        public _DEvviriaReaderSDKEvents_OnSearchProgressEvent(int pageNumber, int pageCount)
        {
            this.pageNumber = pageNumber;
            this.pageCount = pageCount;
        }
    }

    public class _DEvviriaReaderSDKEvents_OnOpenDocumentEvent
    {
        public string filePath;
        public _DEvviriaReaderSDKEvents_OnOpenDocumentEvent(string filePath)
        {
            this.filePath = filePath;
        }
    }

    public class _DEvviriaReaderSDKEvents_CustomFileGetSizeEvent
    {
        public int size;
        public _DEvviriaReaderSDKEvents_CustomFileGetSizeEvent(int size)
        {
            this.size = size;
        }
    }

    public class _DEvviriaReaderSDKEvents_CustomFileGetBlockEvent
    {
        public int pos;
        public int pBuf;
        public int size;
        /// <summary>
        /// All three parameters are int, so callers must keep the order pos, pBuf, size: a swapped
        /// call such as (size, pos, pBuf) still compiles and silently stores the wrong values.
        /// </summary>
        public _DEvviriaReaderSDKEvents_CustomFileGetBlockEvent(int pos, int pBuf, int size)
        {
            this.pos = pos;
            this.pBuf = pBuf;
            this.size = size;
        }
    }

    public class _DEvviriaReaderSDKEvents_OnContextMenuEvent
    {
        public int hWnd;
        public int clientX;
        public int clientY;
        /// <summary>
        /// The context menu, click and double-click argument classes share this hWnd, clientX,
        /// clientY layout, but they stay separate types, so each handler delegate accepts only its
        /// own class.
        /// </summary>
        public _DEvviriaReaderSDKEvents_OnContextMenuEvent(int hWnd, int clientX, int clientY)
        {
            this.hWnd = hWnd;
            this.clientX = clientX;
            this.clientY = clientY;
        }
    }

    public class _DEvviriaReaderSDKEvents_OnClickEvent
    {
        public int hWnd;
        public int clientX;
        public int clientY;
        public _DEvviriaReaderSDKEvents_OnClickEvent(int hWnd, int clientX, int clientY)
        {
            this.hWnd = hWnd;
            this.clientX = clientX;
            this.clientY = clientY;
        }
    }

    public class _DEvviriaReaderSDKEvents_OnDbClickEvent
    {
        public int hWnd;
        public int clientX;
        public int clientY;
        public _DEvviriaReaderSDKEvents_OnDbClickEvent(int hWnd, int clientX, int clientY)
        {
            this.hWnd = hWnd;
            this.clientX = clientX;
            this.clientY = clientY;
        }
    }

    public class _DEvviriaReaderSDKEvents_OnRButtonClickEvent
    {
        public int hWnd;
        public int clientX;
        public int client;
        /// <summary>
        /// The third constructor argument is stored in the field `client`, so handlers of this
        /// event read `client` where the other click argument classes expose `clientY`.
        /// </summary>
        public _DEvviriaReaderSDKEvents_OnRButtonClickEvent(int hWnd, int clientX, int client)
        {
            this.hWnd = hWnd;
            this.clientX = clientX;
            this.client = client;
        }
    }

    public class _DEvviriaReaderSDKEvents_OnCloseDocumentEvent
    {
        public string filePath;
        public _DEvviriaReaderSDKEvents_OnCloseDocumentEvent(string filePath)
        {
            this.filePath = filePath;
        }
    }


    /// <summary>
    /// Each delegate names exactly one argument class, so a method written for one event compiles
    /// against another event's delegate only if its parameter type is a base of that event's
    /// argument class, such as object.
    /// </summary>
    public delegate void _DEvviriaReaderSDKEvents_AfterDrawEventHandler(object sender, _DEvviriaReaderSDKEvents_AfterDrawEvent e);
    public delegate void _DEvviriaReaderSDKEvents_BeforeDrawEventHandler(object sender, _DEvviriaReaderSDKEvents_BeforeDrawEvent e);
    public delegate void _DEvviriaReaderSDKEvents_CustomFileGetBlockEventHandler(object sender, _DEvviriaReaderSDKEvents_CustomFileGetBlockEvent e);
    public delegate void _DEvviriaReaderSDKEvents_CustomFileGetSizeEventHandler(object sender, _DEvviriaReaderSDKEvents_CustomFileGetSizeEvent e);
    public delegate void _DEvviriaReaderSDKEvents_OnClickEventHandler(object sender, _DEvviriaReaderSDKEvents_OnClickEvent e);
    public delegate void _DEvviriaReaderSDKEvents_OnCloseDocumentEventHandler(object sender, _DEvviriaReaderSDKEvents_OnCloseDocumentEvent e);
    public delegate void _DEvviriaReaderSDKEvents_OnContextMenuEventHandler(object sender, _DEvviriaReaderSDKEvents_OnContextMenuEvent e);
    public delegate void _DEvviriaReaderSDKEvents_OnDbClickEventHandler(object sender, _DEvviriaReaderSDKEvents_OnDbClickEvent e);
    public delegate void _DEvviriaReaderSDKEvents_OnHypeLinkEventHandler(object sender, _DEvviriaReaderSDKEvents_OnHypeLinkEvent e);
    public delegate void _DEvviriaReaderSDKEvents_OnOpenDocumentEventHandler(object sender, _DEvviriaReaderSDKEvents_OnOpenDocumentEvent e);
    public delegate void _DEvviriaReaderSDKEvents_OnOpenPasswordEventHandler(object sender, _DEvviriaReaderSDKEvents_OnOpenPasswordEvent e);
    public delegate void _DEvviriaReaderSDKEvents_OnRButtonClickEventHandler(object sender, _DEvviriaReaderSDKEvents_OnRButtonClickEvent e);
    public delegate void _DEvviriaReaderSDKEvents_OnSearchProgressEventHandler(object sender, _DEvviriaReaderSDKEvents_OnSearchProgressEvent e);
}
#pragma warning restore 1591
