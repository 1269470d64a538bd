/*
 * Adds and removes handlers of the control's events one at a time, each add advising a fresh
 * _DEvviriaReaderSDKEvents_SinkHelper on the control's connection point and each remove unadvising
 * one. The constructor only keeps the object as an IConnectionPointContainer; the connection point
 * and the helper list are made on the first add, so a remove or Dispose before any add does
 * nothing. Each add sets only its own event's delegate field in the new helper, and each remove
 * unadvises the first helper whose field for that event holds an equal delegate. Advise, Unadvise
 * and Dispose all lock the provider itself, so calls from different threads do not interleave on
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace SDK_AXLib
{

/// <summary>
/// Serves _DEvviriaReaderSDKEvents_Event for a plain COM client: the runtime creates it with the
/// control and forwards each add and remove here. Every handler gets a sink helper of its own,
/// advised on the control's _DEvviriaReaderSDKEvents connection point.
/// </summary>
internal sealed class _DEvviriaReaderSDKEvents_EventProvider : _DEvviriaReaderSDKEvents_Event, IDisposable
{
  /// <summary>
  /// Cast in the constructor, so an object that is not a connection point container throws
  /// InvalidCastException there, not at the first add.
  /// </summary>
  private IConnectionPointContainer m_ConnectionPointContainer;
  /// <summary>
  /// Null until Init; Advise tests exactly this to decide whether Init still has to run.
  /// </summary>
  private IConnectionPoint m_ConnectionPoint;
  /// <summary>
  /// Helpers currently advised, in advise order; null until the first add, which Unadvise and
  /// Dispose take as nothing to do.
  /// </summary>
  private List<_DEvviriaReaderSDKEvents_SinkHelper> m_aEventSinkHelpers;

  public _DEvviriaReaderSDKEvents_EventProvider ( object obj )
  {
    m_ConnectionPointContainer = (IConnectionPointContainer) obj;
  }

  // The connection point is looked up the first time a handler is added.
  private void Init ( )
  {
    // The sink interface's IID picks the matching connection point; if the lookup throws, the list
    // is not created and the connection point stays null, so the next add runs Init again.
    Guid riid = typeof(_DEvviriaReaderSDKEvents).GUID;
    m_ConnectionPointContainer.FindConnectionPoint ( ref riid , out m_ConnectionPoint ) ;
    m_aEventSinkHelpers = new List<_DEvviriaReaderSDKEvents_SinkHelper> ( ) ;
  }

  private void Advise ( Action<_DEvviriaReaderSDKEvents_SinkHelper> setDelegate )
  {
    lock ( this )
    {
      if ( m_ConnectionPoint == null )
        Init ( ) ;
      _DEvviriaReaderSDKEvents_SinkHelper helper = new _DEvviriaReaderSDKEvents_SinkHelper ( ) ;
      // The delegate is set before Advise, so an event the control fires as soon as the sink is
      // connected already finds it.
      setDelegate ( helper ) ;
      // The cookie is kept in the helper itself, the only key Unadvise and Dispose have for this
      // connection; if Advise throws, the helper never enters the list.
      m_ConnectionPoint.Advise ( helper , out helper.m_dwCookie ) ;
      m_aEventSinkHelpers.Add ( helper ) ;
    }
  }

  private void Unadvise ( Predicate<_DEvviriaReaderSDKEvents_SinkHelper> holdsDelegate )
  {
    lock ( this )
    {
      if ( m_aEventSinkHelpers == null )
        return ;
      // Find returns the first match, so the same handler added twice gives two helpers and one
      // remove takes away only one: two adds and one remove leave it called once per event.
      _DEvviriaReaderSDKEvents_SinkHelper helper = m_aEventSinkHelpers.Find ( holdsDelegate ) ;
      if ( helper == null )
        return ;
      // Taken out of the list before Unadvise, so if Unadvise throws, Dispose will not try to
      // unadvise this helper again.
      m_aEventSinkHelpers.Remove ( helper ) ;
      m_ConnectionPoint.Unadvise ( helper.m_dwCookie ) ;
    }
  }

  public event _DEvviriaReaderSDKEvents_BeforeDrawEventHandler BeforeDraw
  {
    add { Advise ( h => h.m_BeforeDrawDelegate = value ) ; }
    // == compares delegates by target and method, not by instance; the null test keeps a remove of
    // null from matching helpers of other events, whose field for this event is null.
    remove { Unadvise ( h => h.m_BeforeDrawDelegate != null && h.m_BeforeDrawDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_AfterDrawEventHandler AfterDraw
  {
    add { Advise ( h => h.m_AfterDrawDelegate = value ) ; }
    remove { Unadvise ( h => h.m_AfterDrawDelegate != null && h.m_AfterDrawDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnZoomChangeEventHandler OnZoomChange
  {
    add { Advise ( h => h.m_OnZoomChangeDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnZoomChangeDelegate != null && h.m_OnZoomChangeDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnPageChangeEventHandler OnPageChange
  {
    add { Advise ( h => h.m_OnPageChangeDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnPageChangeDelegate != null && h.m_OnPageChangeDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnOpenPasswordEventHandler OnOpenPassword
  {
    add { Advise ( h => h.m_OnOpenPasswordDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnOpenPasswordDelegate != null && h.m_OnOpenPasswordDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnHypeLinkEventHandler OnHypeLink
  {
    add { Advise ( h => h.m_OnHypeLinkDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnHypeLinkDelegate != null && h.m_OnHypeLinkDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnSearchProgressEventHandler OnSearchProgress
  {
    add { Advise ( h => h.m_OnSearchProgressDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnSearchProgressDelegate != null && h.m_OnSearchProgressDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnOpenDocumentEventHandler OnOpenDocument
  {
    add { Advise ( h => h.m_OnOpenDocumentDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnOpenDocumentDelegate != null && h.m_OnOpenDocumentDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_CustomFileGetSizeEventHandler CustomFileGetSize
  {
    add { Advise ( h => h.m_CustomFileGetSizeDelegate = value ) ; }
    remove { Unadvise ( h => h.m_CustomFileGetSizeDelegate != null && h.m_CustomFileGetSizeDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_CustomFileGetBlockEventHandler CustomFileGetBlock
  {
    add { Advise ( h => h.m_CustomFileGetBlockDelegate = value ) ; }
    remove { Unadvise ( h => h.m_CustomFileGetBlockDelegate != null && h.m_CustomFileGetBlockDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnContextMenuEventHandler OnContextMenu
  {
    add { Advise ( h => h.m_OnContextMenuDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnContextMenuDelegate != null && h.m_OnContextMenuDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnDocumentChangeEventHandler OnDocumentChange
  {
    add { Advise ( h => h.m_OnDocumentChangeDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnDocumentChangeDelegate != null && h.m_OnDocumentChangeDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnClickEventHandler OnClick
  {
    add { Advise ( h => h.m_OnClickDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnClickDelegate != null && h.m_OnClickDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnDbClickEventHandler OnDbClick
  {
    add { Advise ( h => h.m_OnDbClickDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnDbClickDelegate != null && h.m_OnDbClickDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnRButtonClickEventHandler OnRButtonClick
  {
    add { Advise ( h => h.m_OnRButtonClickDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnRButtonClickDelegate != null && h.m_OnRButtonClickDelegate == value ) ; }
  }

  public event _DEvviriaReaderSDKEvents_OnCloseDocumentEventHandler OnCloseDocument
  {
    add { Advise ( h => h.m_OnCloseDocumentDelegate = value ) ; }
    remove { Unadvise ( h => h.m_OnCloseDocumentDelegate != null && h.m_OnCloseDocumentDelegate == value ) ; }
  }

  // Unadvises every sink helper that is still connected.
  public void Dispose ( )
  {
    lock ( this )
    {
      // Dispose unadvises in advise order and then empties the list but keeps it and the
      // connection point, so a later add advises again without Init; if one Unadvise throws, the
      // loop stops and the list is not cleared.
      if ( m_aEventSinkHelpers == null )
        return ;
      foreach ( _DEvviriaReaderSDKEvents_SinkHelper helper in m_aEventSinkHelpers )
        m_ConnectionPoint.Unadvise ( helper.m_dwCookie ) ;
      m_aEventSinkHelpers.Clear ( ) ;
    }
  }
}

}
