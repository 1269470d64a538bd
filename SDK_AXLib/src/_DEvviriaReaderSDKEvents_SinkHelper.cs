using System;
using System.Runtime.InteropServices;

namespace SDK_AXLib
{

/// <summary>
/// Event sink for a COM connection point: the control calls these methods and each one forwards to
/// the matching delegate field, so the method names and signatures must stay in line with the
/// _DEvviriaReaderSDKEvents interface.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _DEvviriaReaderSDKEvents_SinkHelper : _DEvviriaReaderSDKEvents
{
  public _DEvviriaReaderSDKEvents_BeforeDrawEventHandler  m_BeforeDrawDelegate ;
  public _DEvviriaReaderSDKEvents_AfterDrawEventHandler  m_AfterDrawDelegate ;
  public _DEvviriaReaderSDKEvents_OnZoomChangeEventHandler  m_OnZoomChangeDelegate ;
  public _DEvviriaReaderSDKEvents_OnPageChangeEventHandler  m_OnPageChangeDelegate ;
  public _DEvviriaReaderSDKEvents_OnOpenPasswordEventHandler  m_OnOpenPasswordDelegate ;
  public _DEvviriaReaderSDKEvents_OnHypeLinkEventHandler  m_OnHypeLinkDelegate ;
  public _DEvviriaReaderSDKEvents_OnSearchProgressEventHandler  m_OnSearchProgressDelegate ;
  public _DEvviriaReaderSDKEvents_OnOpenDocumentEventHandler  m_OnOpenDocumentDelegate ;
  public _DEvviriaReaderSDKEvents_CustomFileGetSizeEventHandler  m_CustomFileGetSizeDelegate ;
  public _DEvviriaReaderSDKEvents_CustomFileGetBlockEventHandler  m_CustomFileGetBlockDelegate ;
  public _DEvviriaReaderSDKEvents_OnContextMenuEventHandler  m_OnContextMenuDelegate ;
  public _DEvviriaReaderSDKEvents_OnDocumentChangeEventHandler  m_OnDocumentChangeDelegate ;
  public _DEvviriaReaderSDKEvents_OnClickEventHandler  m_OnClickDelegate ;
  public _DEvviriaReaderSDKEvents_OnDbClickEventHandler  m_OnDbClickDelegate ;
  public _DEvviriaReaderSDKEvents_OnRButtonClickEventHandler  m_OnRButtonClickDelegate ;
  public _DEvviriaReaderSDKEvents_OnCloseDocumentEventHandler  m_OnCloseDocumentDelegate ;

  // Holds the cookie for the connection point.
  public int m_dwCookie = 0;

  /// <summary>
  /// Every event method follows the same pattern: if no handler is set, the call returns quietly,
  /// and the delegate is called at most once per event.
  /// </summary>
  public void BeforeDraw ( int dc ) 
  {
    if ( m_BeforeDrawDelegate != null ) 
    {
      m_BeforeDrawDelegate ( dc ) ;
      return ;
    }
  }

  public void AfterDraw ( int dc ) 
  {
    if ( m_AfterDrawDelegate != null ) 
    {
      m_AfterDrawDelegate ( dc ) ;
      return ;
    }
  }

  public void OnZoomChange ( ) 
  {
    if ( m_OnZoomChangeDelegate != null ) 
    {
      m_OnZoomChangeDelegate ( ) ;
      return ;
    }
  }

  public void OnPageChange ( ) 
  {
    if ( m_OnPageChangeDelegate != null ) 
    {
      m_OnPageChangeDelegate ( ) ;
      return ;
    }
  }

  /// <summary>
  /// Both arguments are ref, so whatever the handler writes into Password and cancel goes back to
  /// the control; with no handler they return to the control unchanged.
  /// </summary>
  public void OnOpenPassword ( ref String Password , ref bool cancel ) 
  {
    if ( m_OnOpenPasswordDelegate != null ) 
    {
      m_OnOpenPasswordDelegate ( ref Password , ref cancel ) ;
      return ;
    }
  }

  /// <summary>
  /// The handler can set cancel, and that value goes back to the control; with no handler, cancel
  /// keeps the value the control passed in.
  /// </summary>
  public void OnHypeLink ( String linktype , String linkdata , Link_Dest dest , ref bool cancel ) 
  {
    if ( m_OnHypeLinkDelegate != null ) 
    {
      m_OnHypeLinkDelegate ( linktype , linkdata , dest , ref cancel ) ;
      return ;
    }
  }

  public void OnSearchProgress ( int pageNumber , int PageCount ) 
  {
    if ( m_OnSearchProgressDelegate != null ) 
    {
      m_OnSearchProgressDelegate ( pageNumber , PageCount ) ;
      return ;
    }
  }

  public void OnOpenDocument ( String FilePath ) 
  {
    if ( m_OnOpenDocumentDelegate != null ) 
    {
      m_OnOpenDocumentDelegate ( FilePath ) ;
      return ;
    }
  }

  /// <summary>
  /// The size reaches the control only through the ref parameter size; with no handler, size is
  /// left as the control passed it.
  /// </summary>
  public void CustomFileGetSize ( ref int size ) 
  {
    if ( m_CustomFileGetSizeDelegate != null ) 
    {
      m_CustomFileGetSizeDelegate ( ref size ) ;
      return ;
    }
  }

  /// <summary>
  /// With no handler this returns without doing anything, so the control is not given an error.
  /// </summary>
  public void CustomFileGetBlock ( int pos , int pBuf , int size ) 
  {
    if ( m_CustomFileGetBlockDelegate != null ) 
    {
      m_CustomFileGetBlockDelegate ( pos , pBuf , size ) ;
      return ;
    }
  }

  public void OnContextMenu ( int hWnd , int ClientX , int ClientY ) 
  {
    if ( m_OnContextMenuDelegate != null ) 
    {
      m_OnContextMenuDelegate ( hWnd , ClientX , ClientY ) ;
      return ;
    }
  }

  public void OnDocumentChange ( ) 
  {
    if ( m_OnDocumentChangeDelegate != null ) 
    {
      m_OnDocumentChangeDelegate ( ) ;
      return ;
    }
  }

  public void OnClick ( int hWnd , int ClientX , int ClientY ) 
  {
    if ( m_OnClickDelegate != null ) 
    {
      m_OnClickDelegate ( hWnd , ClientX , ClientY ) ;
      return ;
    }
  }

  public void OnDbClick ( int hWnd , int ClientX , int ClientY ) 
  {
    if ( m_OnDbClickDelegate != null ) 
    {
      m_OnDbClickDelegate ( hWnd , ClientX , ClientY ) ;
      return ;
    }
  }

  public void OnRButtonClick ( int hWnd , int ClientX , int Client ) 
  {
    if ( m_OnRButtonClickDelegate != null ) 
    {
      m_OnRButtonClickDelegate ( hWnd , ClientX , Client ) ;
      return ;
    }
  }

  public void OnCloseDocument ( String FilePath ) 
  {
    if ( m_OnCloseDocumentDelegate != null ) 
    {
      m_OnCloseDocumentDelegate ( FilePath ) ;
      return ;
    }
  }

  // The class is created from inside this assembly only.
  internal _DEvviriaReaderSDKEvents_SinkHelper ()
	{
		// The cookie is zero until a connection is made, and it is needed to disconnect the sink
		// later.
		m_dwCookie							= 0;

		// Each field starts as null, which means no handler is registered for that event.
		m_BeforeDrawDelegate = null;
    m_AfterDrawDelegate = null;
    m_OnZoomChangeDelegate = null;
    m_OnPageChangeDelegate = null;
    m_OnOpenPasswordDelegate = null;
    m_OnHypeLinkDelegate = null;
    m_OnSearchProgressDelegate = null;
    m_OnOpenDocumentDelegate = null;
    m_CustomFileGetSizeDelegate = null;
    m_CustomFileGetBlockDelegate = null;
    m_OnContextMenuDelegate = null;
    m_OnDocumentChangeDelegate = null;
    m_OnClickDelegate = null;
    m_OnDbClickDelegate = null;
    m_OnRButtonClickDelegate = null;
    m_OnCloseDocumentDelegate = null;
  }
}

}
