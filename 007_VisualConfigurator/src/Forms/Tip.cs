/*
 * Single-instance, non-modal window that steps through page controls inside panelMain and wraps
 * around at either end. Callers load pages with AddNewPages and open the window with Show; the
 * Next, Prev, Skip and Close buttons move through Pages by CurrentPageNumber, where -1 means no
 * page is on screen. Skip marks the current index in SkipPages, and ShowNextPage then removes and
 * disposes that page before moving on. The window owns its pages: ClearPages, Hide and the Close
 * button dispose them. After the window closes once, the static _showTip flag makes every later
 * Show(true) return without showing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VisualConfigurator.Forms
{
    public partial class Tip : Form
    {
        #region Singleton
        private static Tip _instance;
        public static Tip Instance
        {
            get
            {
                // A closed form is disposed, so a fresh window is built the next time one is
                // needed; its pages must then be added again.
                if (_instance == null || _instance.IsDisposed)
                    _instance = new Tip();
                return _instance;
            }
        }
        #endregion

        #region Ctor

        private Tip()
        {
            InitializeComponent();
            SkipPages = new List<int>();
            Pages = new List<Control>();
            CurrentPageNumber = -1;
        }

        #endregion

        #region Methods

        private List<Control> Pages { get; set; }
        private List<int> SkipPages { get; set; }
        private int CurrentPageNumber { get; set; }
        /// <summary>
        /// By default the old pages are disposed before the new ones are appended; passing false
        /// keeps them and adds the new pages after them. The index goes back to -1 either way, so
        /// the next ShowNextPage starts at page 0.
        /// </summary>
        public void AddNewPages(IEnumerable<Control> pages, bool clearExistsPages = true)
        {
            if(clearExistsPages)
                ClearPages();
            Pages.AddRange(pages);
            CurrentPageNumber = -1;
        }

        /// <summary>
        /// Disposes every page, so pages passed to AddNewPages cannot be reused after this call,
        /// Hide or Close.
        /// </summary>
        public void ClearPages()
        {
            foreach (var page in Pages)
            {
                page.Dispose();
            }
            GC.Collect();
            Pages.Clear();
            SkipPages.Clear();
        }

        /// <summary>
        /// Static, so it survives when Instance builds a new window; only FormClosing ever sets it,
        /// always to false.
        /// </summary>
        static bool _showTip = true; 
        /// <summary>
        /// Calls with fromCode true are silenced once the window has closed; a plain Show() still
        /// opens it. With no pages, ShowNextPage closes the form instead, and the IsDisposed check
        /// keeps base.Show from running on a form that Close has already disposed.
        /// </summary>
        public void Show(bool fromCode = false)
        {
            if (fromCode && !_showTip)
                return;
            CurrentPageNumber = -1;
            ShowNextPage();
            if (IsDisposed)
                return;
            base.Show();
        }

        /// <summary>
        /// pageNumber must be a valid index into a non-empty Pages. The previous page is hidden
        /// rather than removed from panelMain, so pages already shown remain in the panel, hidden.
        /// </summary>
        private void ShowPage(int pageNumber)
        {
            if (Pages.Count == 0)
            {
                Close();
            }
            else
            {
                ShowHideButtons();
                if (CurrentPageNumber != -1)
                    Pages[CurrentPageNumber].Visible = false;
                panelMain.Controls.Add(Pages[pageNumber]);
                Pages[pageNumber].Dock = DockStyle.Fill;
                Pages[pageNumber].Visible = true;
                CurrentPageNumber = pageNumber;
            }
        }

        /// <summary>
        /// With zero pages the buttons keep their current state, but ShowPage calls this only when
        /// at least one page exists.
        /// </summary>
        private void ShowHideButtons()
        {
            if (Pages.Count == 1)
            {
                btnPrev.Visible = false;
                btnNext.Visible = false;
                btnSkip.Visible = false;
            }
            if (Pages.Count > 1)
            {
                btnPrev.Visible = true;
                btnNext.Visible = true;
                btnSkip.Visible = true;
            }
        }

        private void NextPage(object sender, EventArgs e)
        {
            ShowNextPage();
        }

        /// <summary>
        /// Moves forward one page and wraps from the last page back to page 0; with no pages left
        /// the form closes.
        /// </summary>
        private void ShowNextPage()
        {
            if (Pages.Count == 0)
            {
                Close();
            }
            else
            {
                var nextPageNumber = CurrentPageNumber + 1;
                // A skipped page is dropped for good. Example: pages A, B, C with B (index 1)
                // skipped: B is removed and disposed, C moves down to index 1 and is shown. If the
                // skipped page was the last one, the count check sends the view back to index 0,
                // and if no page remains ShowPage closes the form.
                if (SkipPages.Contains(CurrentPageNumber))
                {
                    var page = Pages[CurrentPageNumber];
                    Pages.Remove(page);
                    page.Dispose();
                    SkipPages.Remove(CurrentPageNumber);
                    // The removed page is already disposed, so the page now at its index follows.
                    var followingPageNumber = CurrentPageNumber < Pages.Count ? CurrentPageNumber : 0;
                    // After the removal, Pages[CurrentPageNumber] is the page about to be shown;
                    // resetting to -1 stops ShowPage from hiding it.
                    CurrentPageNumber = -1;
                    ShowPage(followingPageNumber);
                    return;
                }
                // Example: with 3 pages, index 2 wraps to 0; right after Show the index is -1, so
                // page 0 is shown first.
                if (CurrentPageNumber == Pages.Count - 1)
                {
                    ShowPage(0);

                }
                else
                    ShowPage(nextPageNumber);
            }
        }

        /// <summary>
        /// Declared with new, so it runs only when called through a Tip reference; a call through a
        /// Form or Control reference hides the window without disposing its pages.
        /// </summary>
        public new void Hide()
        {
            ClearPages();
            base.Hide();
        }

        private void BtnPrevClick(object sender, EventArgs e)
        {
            ShowPrevPage();
        }

        /// <summary>
        /// Moves back one page and wraps to the end: with 3 pages, going back from index 0 shows
        /// index 2.
        /// </summary>
        private void ShowPrevPage()
        {
            if (Pages.Count == 0)
            {
                Close();
            }
            else
            {
                var prevPageNumber = CurrentPageNumber - 1;
                if (SkipPages.Contains(CurrentPageNumber))
                {
                    var page = Pages[CurrentPageNumber];
                    Pages.Remove(page);
                    page.Dispose();
                    SkipPages.Remove(CurrentPageNumber);
                    ShowNextPage();
                }
                if (CurrentPageNumber == 0)
                {
                    ShowPage(Pages.Count - 1);

                }
                else
                    ShowPage(prevPageNumber);
            }
        }

        /// <summary>
        /// Closing raises FormClosing, which also turns off later Show(true) calls.
        /// </summary>
        private void BtnCloseClick(object sender, EventArgs e)
        {
            ClearPages();
            Close();
        }

        /// <summary>
        /// The mark lasts only until ShowNextPage, called next, removes the page and clears the
        /// mark.
        /// </summary>
        private void BtnSkipClick(object sender, EventArgs e)
        {
            SkipPages.Add(CurrentPageNumber);
            ShowNextPage();
        }
        #endregion

        /// <summary>
        /// Show has already shown the first page, so this shows it only when none is shown yet.
        /// </summary>
        private void Tip_Shown(object sender, EventArgs e)
        {
            if (CurrentPageNumber == -1)
                ShowNextPage();
        }

        /// <summary>
        /// Fires however the window is closed, whether by the Close button or the title bar.
        /// </summary>
        private void Tip_FormClosing(object sender, FormClosingEventArgs e)
        {
            _showTip = false;
        }
    }
}
