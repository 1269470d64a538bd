// STAND-IN: the container's part of ActiveX hosting, which Mono's AxHost does not do. It never
// creates the control nor calls AttachInterfaces or CreateSink, and its ConnectionPointCookie
// throws (again in its finalizer, which ends the process), so CreateSink is never called here.
namespace Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxSDK_AXLib;
    using SDK_AXLib;

    public static class Container
    {
        // Hands the control to the wrapper as GetOcx does, and connects the wrapper's event
        // multicaster to the control's _DEvviriaReaderSDKEvents connection point.
        public static void Attach(AxEvviriaReaderSDK viewer, ReaderControl control)
        {
            typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(viewer, control);
            typeof(AxEvviriaReaderSDK).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, null);
            Guid events = typeof(_DEvviriaReaderSDKEvents).GUID;
            IConnectionPoint point;
            control.FindConnectionPoint(ref events, out point);
            int cookie;
            point.Advise(new AxEvviriaReaderSDKEventMulticaster(viewer), out cookie);
        }
    }
}
