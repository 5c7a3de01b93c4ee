/*
 * Find and find-previous for one Scintilla editor, driven by the text in a search TextBox. All
 * state is static, so one editor and one box are shared process-wide. TextArea and SearchBox must
 * be assigned before Find is called, and the last query and match position persist between calls.
 * Find sets a target range and calls SearchInTarget, widening or wrapping the range on a miss. On
 * a hit it selects the match, scrolls to it and records its start. Focus then returns to the
 * search box, except when nothing matched.
 */
using ScintillaNET;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls.IronPython
{
    public class SearchManager
    {
        private static Scintilla textArea;
        private static TextBox searchBox;
        private static string lastSearch = string.Empty;
        private static int lastSearchIndex;

        public static int LastSearchIndex
        {
            get { return lastSearchIndex; }
            set
            {
                lastSearchIndex = value;
            }
        }

        public static string LastSearch
        {
            get { return lastSearch; }
            set { lastSearch = value; }
        }

        public static Scintilla TextArea
        {
            get
            {
                return textArea;
            }

            set
            {
                textArea = value;
            }
        }

        public static TextBox SearchBox
        {
            get
            {
                return searchBox;
            }

            set
            {
                searchBox = value;
            }
        }

        public static void Find(bool next, bool incremental)
        {
            // The query is re-read on every call, so an empty box skips searching and only
            // refocuses the box.
            lastSearch = SearchBox.Text;

            if (lastSearch.Length > 0)
            {
                // Incremental mode first retries a window around the last match, e.g. last match
                // at 10 with "abc" targets 9 to 14, so a still-matching query stays put while
                // typing.
                if (next)
                {
                    // Search next
                    TextArea.TargetStart = lastSearchIndex - 1;
                    TextArea.TargetEnd = lastSearchIndex + (lastSearch.Length + 1);
                    TextArea.SearchFlags = SearchFlags.None;

                    // Non-incremental calls skip that window and search from the caret, which a
                    // previous hit left at the match end, so they move on to the next match.
                    if (!incremental || TextArea.SearchInTarget(lastSearch) == -1)
                    {
                        TextArea.TargetStart = TextArea.CurrentPosition;
                        TextArea.TargetEnd = TextArea.TextLength;
                        TextArea.SearchFlags = SearchFlags.None;

                        if (TextArea.SearchInTarget(lastSearch) == -1)
                        {
                            // Wraps to the whole text; a miss here clears the selection and
                            // returns without refocusing.
                            TextArea.TargetStart = 0;
                            TextArea.TargetEnd = TextArea.TextLength;

                            if (TextArea.SearchInTarget(lastSearch) == -1)
                            {
                                TextArea.ClearSelections();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Search previous
                    TextArea.TargetStart = TextArea.CurrentPosition;
                    // A target whose start exceeds its end makes Scintilla search backward, here
                    // from the caret to the start.
                    TextArea.TargetEnd = 0;
                    TextArea.SearchFlags = SearchFlags.None; // Probably more intuitive without regex

                    if (TextArea.SearchInTarget(lastSearch) == -1)
                    {
                        // Wraps by searching backward from the end of the text down to the caret.
                        TextArea.TargetStart = TextArea.TextLength;
                        TextArea.TargetEnd = TextArea.CurrentPosition;

                        if (TextArea.SearchInTarget(lastSearch) == -1)
                        {
                            TextArea.ClearSelections();
                            return;
                        }
                    }
                }

                // A hit makes Scintilla set the target to the match, so these read its bounds.
                lastSearchIndex = TextArea.TargetStart;
                // Anchor at the match start, caret at its end, which is where the next forward
                // search begins.
                TextArea.SetSelection(TextArea.TargetEnd, TextArea.TargetStart);
                TextArea.ScrollCaret();
            }

            SearchBox.Focus();
        }
    }
}
