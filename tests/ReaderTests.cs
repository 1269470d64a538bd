/*
 * Drives the wrapper against an attached control and the sample and locked data files. It covers
 * opening documents, password handling, navigation history, coordinate conversion, search, the
 * outline, page text, saving, printing and toolbar calls. Each test gets a fresh wrapper and
 * control from Hosting, so open documents, history and search state never carry over between
 * tests. Several tests check many values at once by comparing object arrays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using AxSDK_AXLib;
using SDK_AXLib;
using Stubs;
using Xunit;

namespace Tests
{
    public class ReaderTests
    {
        [Fact]
        public void OpensAndClosesADocument()
        {
            AxEvviriaReaderSDK viewer = Hosting.Viewer();
            List<string> events = new List<string>();
            viewer.OnOpenDocument += (s, e) => events.Add("open " + e.filePath);
            viewer.OnCloseDocument += (s, e) => events.Add("close " + e.filePath);
            // A missing file returns false, and the final event list shows it raised no open
            // event.
            Assert.False(viewer.OpenFile(Hosting.Data("missing.pdf"), ""));
            Assert.True(viewer.OpenFile(Hosting.Sample, ""));
            Assert.Equal(new object[] { 3, 1, Hosting.Sample }, new object[] { viewer.PageCount, viewer.CurPage, viewer.FilePath });
            // A search and a page jump are left active before closing, so the assertions after
            // CloseFile show that closing clears the pages, permissions, form fields, back history
            // and search.
            viewer.FindFirst("fox", false, true);
            viewer.GotoPage(2);
            viewer.CloseFile();
            Assert.Equal(new object[] { 0, 0, false, false, false }, new object[] { viewer.PageCount, viewer.GetDocPermissions(), viewer.bHasFormFields, viewer.ExistBackwardStack(), viewer.FindNext(true) });
            Assert.Equal(new[] { "open " + Hosting.Sample, "close " + Hosting.Sample }, events);
        }

        [Fact]
        public void OpensALockedDocumentWithThePasswordFromTheHandler()
        {
            AxEvviriaReaderSDK viewer = Hosting.Viewer();
            // With no password handler attached, a wrong password fails outright.
            Assert.False(viewer.OpenFile(Hosting.Locked, "wrong"));
            string answer = "secret";
            // The handler's password replaces the wrong one passed in, and Password then reports
            // the one that worked. A null answer sets cancel, and a still-wrong answer also ends
            // in false.
            viewer.OnOpenPassword += (s, e) => { e.password = answer; e.cancel = answer == null; };
            Assert.True(viewer.OpenFile(Hosting.Locked, "wrong"));
            Assert.Equal(new object[] { 3, "secret" }, new object[] { viewer.PageCount, viewer.Password });
            answer = null;
            Assert.False(viewer.OpenFile(Hosting.Locked, ""));
            answer = "still wrong";
            Assert.False(viewer.OpenFile(Hosting.Locked, ""));
        }

        [Fact]
        public void OpensFromBufferAndFromTheHostsCustomFileEvents()
        {
            AxEvviriaReaderSDK viewer = Hosting.Viewer();
            byte[] bytes = File.ReadAllBytes(Hosting.Sample);
            Assert.True(viewer.OpenBuffer(bytes, bytes.Length, ""));
            Assert.Equal(3, viewer.PageCount);
            // A length of 100 covers only part of the file, so the open fails.
            Assert.False(viewer.OpenBuffer(bytes, 100, ""));

            viewer.CloseFile();
            viewer.CustomFileGetSize += (s, e) => e.size = bytes.Length;
            // The buffer value is read as unsigned 32 bits before widening to long, so one with
            // the top bit set, such as 0x80000000, becomes 2147483648 rather than a negative
            // address. The handler copies e.size bytes starting at file offset e.pos.
            viewer.CustomFileGetBlock += (s, e) => Marshal.Copy(bytes, e.pos, new IntPtr((long)(uint)e.pBuf), e.size);
            // No path or bytes are given, so the three pages can only come from the two handlers
            // above.
            Assert.True(viewer.OpenCustomFile(""));
            Assert.Equal(3, viewer.PageCount);
        }

        [Fact]
        public void TellsWhatTheOpenDocumentAllowsAndHolds()
        {
            AxEvviriaReaderSDK viewer = Hosting.Viewer();
            viewer.OpenFile(Hosting.Sample, "");
            Assert.Equal(new object[] { -1, true }, new object[] { viewer.GetDocPermissions(), viewer.bHasFormFields });
            viewer.OpenFile(Hosting.Locked, "secret");
            Assert.Equal(new object[] { -4, false }, new object[] { viewer.GetDocPermissions(), viewer.bHasFormFields });
        }

        [Fact]
        public void NavigatesWithHistoryAndConvertsCoordinatesByZoom()
        {
            AxEvviriaReaderSDK viewer = Hosting.Viewer();
            viewer.OpenFile(Hosting.Sample, "");
            int changes = 0;
            viewer.OnPageChange += (s, e) => changes++;
            // Both GotoPage and GoToPage2 move the current page. The assertions below fix where
            // back and forward then land, and require four page changes counted in total.
            viewer.GotoPage(2);
            viewer.GoToPage2(3, 0, 0);
            viewer.GotoPage(4);
            Assert.False(viewer.ExistForwardStack());
            Assert.True(viewer.GoBackwardStack());
            Assert.Equal(2, viewer.CurPage);
            Assert.True(viewer.GoForwardStack());
            Assert.Equal(new object[] { 3, 4, false }, new object[] { viewer.CurPage, changes, viewer.GoForwardStack() });

            viewer.ZoomLevel = 200;
            int page = 0, x = 0, y = 0;
            float pageX = 0, pageY = 0;
            // At zoom 200, page units are scaled by two. Client (100, 50) gives page point (50,
            // 25) on the current page 3, and page 1's (50, 25) maps back to (100, 50).
            Assert.True(viewer.ConvertClientCoodToPageCood(100, 50, ref page, ref pageX, ref pageY));
            Assert.Equal(new object[] { 3, 50f, 25f }, new object[] { page, pageX, pageY });
            Assert.True(viewer.ConvertPageCoordToClientCoord(1, 50, 25, ref x, ref y));
            Assert.Equal(new[] { 100, 50 }, new[] { x, y });
        }

        [Fact]
        public void SearchesTheDocumentAndAnotherFile()
        {
            AxEvviriaReaderSDK viewer = Hosting.Viewer();
            viewer.OpenFile(Hosting.Sample, "");
            List<int> progress = new List<int>();
            viewer.OnSearchProgress += (s, e) => progress.Add(e.pageNumber);
            Assert.True(viewer.FindFirst("fox", false, true));
            Assert.Equal(1, viewer.CurPage);
            Assert.True(viewer.FindNext(true));
            Assert.Equal(3, viewer.CurPage);
            Assert.Equal(new[] { 1, 1, 2, 3 }, progress);
            // No hit lies after page 3, so searching forward fails, while searching backward from
            // page 3 reaches the hit on page 1.
            Assert.False(viewer.FindNext(true));
            Assert.True(viewer.FindNext(false));
            Assert.Equal(1, viewer.CurPage);
            Assert.True(viewer.FindFirst("Fox", true, false));
            Assert.Equal(2, viewer.CurPage);

            // Searches a file by path, apart from the open document. Each FindFileNext gives the
            // next hit, the third hit lies on page 3, and null marks that none remain.
            FindResult hit = viewer.FindFileFirst(Hosting.Sample, "page", false, false);
            Assert.Equal(new object[] { 1, Hosting.Sample }, new object[] { hit.GetFindPageNum(), hit.GetFindFileName() });
            hit = viewer.FindFileNext();
            hit = viewer.FindFileNext();
            viewer.GotoPageView(hit);
            Assert.Equal(3, viewer.CurPage);
            Assert.Null(viewer.FindFileNext());
        }

        [Fact]
        public void WalksTheOutlineAndNavigatesToABookmark()
        {
            AxEvviriaReaderSDK viewer = Hosting.Viewer();
            viewer.OpenFile(Hosting.Sample, "");
            // A null parent yields the first top-level entry.
            PDFOutline chapter = viewer.GetOutlineFirstChild(null);
            PDFOutline section = viewer.GetOutlineFirstChild(chapter);
            PDFOutline next = viewer.GetOutlineNextSibling(chapter);
            Assert.Equal(new[] { "Chapter 1", "Section 1.1", "Chapter 2" }, new[] { chapter.GetOutlineTitle(), section.GetOutlineTitle(), next.GetOutlineTitle() });
            Assert.Null(viewer.GetOutlineNextSibling(next));
            Assert.Null(viewer.GetOutlineFirstChild(section));
            // Navigating from an outline entry moves the viewer that returned it, here to page 2.
            section.NavigateOutline();
            Assert.Equal(2, viewer.CurPage);
        }

        [Fact]
        public void GivesEachPagesText()
        {
            AxEvviriaReaderSDK viewer = Hosting.Viewer();
            viewer.OpenFile(Hosting.Sample, "");
            Assert.Equal("Beta page two. Foxes run far.", viewer.GetPageText(2));
            // With nothing selected, the selected text is empty.
            Assert.Equal("", viewer.GetSelectedText());
        }

        [Fact]
        public void SavesToAFileAndToAStream()
        {
            AxEvviriaReaderSDK viewer = Hosting.Viewer();
            viewer.OpenFile(Hosting.Locked, "secret");
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            viewer.SaveAs(copy);
            AxEvviriaReaderSDK other = Hosting.Viewer();
            // The saved copy still needs the password to open, and its page text matches.
            Assert.True(other.OpenFile(copy, "secret"));
            Assert.Equal(other.GetPageText(3), viewer.GetPageText(3));
            File.Delete(copy);

            // The stream from SaveToStream opens in the second viewer with the same password.
            Assert.True(other.OpenStream(viewer.SaveToStream(), "secret"));
            Assert.Equal(3, other.PageCount);
        }

        [Fact]
        public void GivesAPrinterForAnExistingFile()
        {
            AxEvviriaReaderSDK viewer = Hosting.Viewer();
            Assert.NotNull(viewer.OpenFileForPrinter(Hosting.Sample));
            Assert.Null(viewer.OpenFileForPrinter(Hosting.Data("missing.pdf")));
            // Nothing is asserted here; the call only has to complete without throwing.
            viewer.Printer.PrintWithDialog();
        }

        [Fact]
        public void ToolbarToolAndLanguageCallsReachTheControl()
        {
            ReaderControl control;
            AxEvviriaReaderSDK viewer = Hosting.Viewer(out control);
            // Only the tool setting is checked on the control; the other calls only have to
            // complete without throwing.
            viewer.CurrentTool = "Hand";
            viewer.ShowToolBar(0);
            viewer.SetCurrentLanguage(1);
            viewer.UnLockActiveX("id", "code");
            viewer.AboutBox();
            Assert.Equal("Hand", control.CurrentTool);
        }
    }
}
