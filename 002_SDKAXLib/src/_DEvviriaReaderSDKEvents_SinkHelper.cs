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
  public void BeforeDraw ( int a ) 
  {
    if ( m_BeforeDrawDelegate != null ) 
    {
      m_BeforeDrawDelegate ( a ) ;
      return ;
    }
  }

  public void AfterDraw ( int a ) 
  {
    if ( m_AfterDrawDelegate != null ) 
    {
      m_AfterDrawDelegate ( a ) ;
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
  /// Both arguments are ref, so whatever the handler writes into a and b goes back to the control;
  /// with no handler they return to the control unchanged.
  /// </summary>
  public void OnOpenPassword ( ref String a , ref bool b ) 
  {
    if ( m_OnOpenPasswordDelegate != null ) 
    {
      m_OnOpenPasswordDelegate ( ref a , ref b ) ;
      return ;
    }
  }

  /// <summary>
  /// The handler can set d, and that value goes back to the control; with no handler, d keeps the
  /// value the control passed in.
  /// </summary>
  public void OnHypeLink ( String a , String b , Link_Dest c , ref bool d ) 
  {
    if ( m_OnHypeLinkDelegate != null ) 
    {
      m_OnHypeLinkDelegate ( a , b , c , ref d ) ;
      return ;
    }
  }

  public void OnSearchProgress ( int a , int b ) 
  {
    if ( m_OnSearchProgressDelegate != null ) 
    {
      m_OnSearchProgressDelegate ( a , b ) ;
      return ;
    }
  }

  public void OnOpenDocument ( String a ) 
  {
    if ( m_OnOpenDocumentDelegate != null ) 
    {
      m_OnOpenDocumentDelegate ( a ) ;
      return ;
    }
  }

  /// <summary>
  /// The size reaches the control only through a; with no handler, a is left as the control passed
  /// it.
  /// </summary>
  public void CustomFileGetSize ( ref int a ) 
  {
    if ( m_CustomFileGetSizeDelegate != null ) 
    {
      m_CustomFileGetSizeDelegate ( ref a ) ;
      return ;
    }
  }

  /// <summary>
  /// With no handler this returns without doing anything, so the control is not given an error.
  /// </summary>
  public void CustomFileGetBlock ( int a , int b , int c ) 
  {
    if ( m_CustomFileGetBlockDelegate != null ) 
    {
      m_CustomFileGetBlockDelegate ( a , b , c ) ;
      return ;
    }
  }

  public void OnContextMenu ( int a , int b , int c ) 
  {
    if ( m_OnContextMenuDelegate != null ) 
    {
      m_OnContextMenuDelegate ( a , b , c ) ;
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

  public void OnClick ( int a , int b , int c ) 
  {
    if ( m_OnClickDelegate != null ) 
    {
      m_OnClickDelegate ( a , b , c ) ;
      return ;
    }
  }

  public void OnDbClick ( int a , int b , int c ) 
  {
    if ( m_OnDbClickDelegate != null ) 
    {
      m_OnDbClickDelegate ( a , b , c ) ;
      return ;
    }
  }

  public void OnRButtonClick ( int a , int b , int c ) 
  {
    if ( m_OnRButtonClickDelegate != null ) 
    {
      m_OnRButtonClickDelegate ( a , b , c ) ;
      return ;
    }
  }

  public void OnCloseDocument ( String a ) 
  {
    if ( m_OnCloseDocumentDelegate != null ) 
    {
      m_OnCloseDocumentDelegate ( a ) ;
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
