/*
 * Locates test files in a data folder beside the test binaries and builds wrappers with a newly
 * created control attached through Container.Attach; the assembly attribute makes xUnit run test
 * collections one at a time.
 */
using System;
using System.IO;
using AxSDK_AXLib;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // A wrapper with the stand-in control attached by the container's part, as the example does.
    internal static class Hosting
    {
        public static readonly string Sample = Data("sample.pdf");
        public static readonly string Locked = Data("locked.pdf");

        public static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public static AxEvviriaReaderSDK Viewer(out ReaderControl control)
        {
            AxEvviriaReaderSDK viewer = new AxEvviriaReaderSDK();
            control = new ReaderControl();
            Container.Attach(viewer, control);
            return viewer;
        }

        /// <summary>
        /// For tests that never touch the control directly; the control is still created and
        /// attached.
        /// </summary>
        public static AxEvviriaReaderSDK Viewer()
        {
            ReaderControl control;
            return Viewer(out control);
        }
    }
}
