// Opens the PDF named on the command line in AxEvviriaReaderSDK, with the stand-in control of
// stubs/ attached, and prints its page count and each page's text. A second argument is the
// password handed back when the document asks for one.
using System;
using AxSDK_AXLib;
using Stubs;

internal static class Program
{
    [STAThread]
    private static int Main(string[] args)
    {
        AxEvviriaReaderSDK viewer = new AxEvviriaReaderSDK();
        Container.Attach(viewer, new ReaderControl());
        viewer.OnOpenDocument += (s, e) => Console.WriteLine("Opened " + e.filePath);
        viewer.OnPageChange += (s, e) => Console.WriteLine("-- page " + viewer.CurPage);
        viewer.OnOpenPassword += (s, e) =>
        {
            if (args.Length > 1)
                e.password = args[1];
            else
                e.cancel = true;
        };
        if (!viewer.OpenFile(args[0], ""))
        {
            Console.WriteLine("Could not open " + args[0]);
            return 1;
        }
        Console.WriteLine("PageCount: " + viewer.PageCount);
        Console.WriteLine(viewer.GetPageText(1));
        for (int page = 2; page <= viewer.PageCount; page++)
        {
            viewer.GotoPage(page);
            Console.WriteLine(viewer.GetPageText(page));
        }
        return 0;
    }
}
