/*
 * Checks how the ActiveX wrapper relays calls and events between the tests and the reader control.
 * A wrapper with no attached control must throw InvalidActiveXStateException naming the member
 * used. An attached wrapper passes property writes to the control and re-raises control events
 * with itself as sender. The multicaster tests call the COM event sink interface directly, as the
 * control would, and check that ref values written by handlers flow back to the caller. The
 * provider tests build the runtime's COM event provider by reflection and record which handlers
 * each page change reaches.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxSDK_AXLib;
using SDK_AXLib;
using Stubs;
using Xunit;

namespace Tests
{
    public class EventTests
    {
        [Fact]
        public void WithoutControlEveryMemberThrowsNamingItself()
        {
            // Created without Hosting, so no control is attached and each access must fail; the
            // exception's ToString, which includes its message, must name the property or method.
            AxEvviriaReaderSDK viewer = new AxEvviriaReaderSDK();
            Assert.Contains("PageCount", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.PageCount).ToString());
            Assert.Contains("ZoomLevel", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.ZoomLevel = 50).ToString());
            Assert.Contains("OpenFile", Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.OpenFile(Hosting.Sample, "")).ToString());
        }

        [Fact]
        public void AttachedControlAnswersAndItsEventsReachTheWrapper()
        {
            ReaderControl control;
            AxEvviriaReaderSDK viewer = Hosting.Viewer(out control);
            object sender = null;
            viewer.OnZoomChange += (s, e) => sender = s;
            // One write checks both directions: the value lands on the control, and the control's
            // zoom-change event comes back through the wrapper with the wrapper as sender.
            viewer.ZoomLevel = 150;
            Assert.Equal(150, control.ZoomLevel);
            Assert.Same(viewer, sender);
        }

        [Fact]
        public void MulticasterRaisesTheWrapperEventWithTheControlsValues()
        {
            AxEvviriaReaderSDK viewer = new AxEvviriaReaderSDK();
            _DEvviriaReaderSDKEvents sink = new AxEvviriaReaderSDKEventMulticaster(viewer);
            object sender = null;
            _DEvviriaReaderSDKEvents_OnClickEvent click = null;
            viewer.OnClick += (s, e) => { sender = s; click = e; };
            // The three arguments go to hWnd, clientX and clientY in that order.
            sink.OnClick(7, 10, 20);
            Assert.Same(viewer, sender);
            Assert.Equal(new[] { 7, 10, 20 }, new[] { click.hWnd, click.clientX, click.clientY });
        }

        [Fact]
        public void MulticasterHandsWhatHandlersWriteBackToTheControl()
        {
            AxEvviriaReaderSDK viewer = new AxEvviriaReaderSDK();
            _DEvviriaReaderSDKEvents sink = new AxEvviriaReaderSDKEventMulticaster(viewer);
            string password = "given";
            bool cancel = false;
            int size = 5;
            // With no handlers attached, the ref arguments must come back unchanged.
            sink.OnOpenPassword(ref password, ref cancel);
            sink.CustomFileGetSize(ref size);
            Assert.Equal("given", password);
            Assert.Equal(5, size);

            viewer.OnOpenPassword += (s, e) => { e.password = "secret"; e.cancel = true; };
            viewer.OnHypeLink += (s, e) => e.cancel = true;
            viewer.CustomFileGetSize += (s, e) => e.size = 1234;
            bool linkCancel = false;
            sink.OnOpenPassword(ref password, ref cancel);
            sink.OnHypeLink("uri", "x", null, ref linkCancel);
            sink.CustomFileGetSize(ref size);
            Assert.Equal("secret", password);
            Assert.True(cancel);
            Assert.True(linkCancel);
            Assert.Equal(1234, size);
        }

        // The provider made as the runtime makes it for a COM client of EvviriaReaderSDKClass.
        private static _DEvviriaReaderSDKEvents_Event Provider(ReaderControl control)
        {
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DEvviriaReaderSDKEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DEvviriaReaderSDKEvents_Event)Activator.CreateInstance(events.EventProvider, new object[] { control });
        }

        [Fact]
        public void ProviderAdvisesOneSinkPerHandlerAndUnadvisesOnRemove()
        {
            ReaderControl control = new ReaderControl();
            _DEvviriaReaderSDKEvents_Event provider = Provider(control);
            List<string> calls = new List<string>();
            _DEvviriaReaderSDKEvents_OnPageChangeEventHandler first = () => calls.Add("first");
            provider.OnPageChange += first;
            provider.OnPageChange += () => calls.Add("second");
            control.OpenFile(Hosting.Sample, "");
            control.GotoPage(2);
            // Removing the first handler must stop only its sink, and removing null from an event
            // with no handlers must not throw. The next page change then reaches only the second
            // handler, giving three entries in all. That count also shows that opening the file
            // raised no recorded page change.
            provider.OnPageChange -= first;
            provider.OnZoomChange -= null;
            control.GotoPage(3);
            Assert.Equal(new[] { "first", "second", "second" }, calls);
        }

        [Fact]
        public void ProviderHandsThePasswordBackAndTheLockedDocumentOpens()
        {
            ReaderControl control = new ReaderControl();
            _DEvviriaReaderSDKEvents_Event provider = Provider(control);
            // OpenFile passes an empty password, so the password can only come from this handler
            // through the provider's sink; the page count confirms the locked file loaded.
            provider.OnOpenPassword += (ref string password, ref bool cancel) => password = "secret";
            Assert.True(control.OpenFile(Hosting.Locked, ""));
            Assert.Equal(3, control.PageCount);
        }
    }
}
