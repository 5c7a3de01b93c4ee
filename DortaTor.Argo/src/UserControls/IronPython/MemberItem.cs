using System;
using System.Runtime;
using System.Windows.Forms;


namespace DortaTor.Argo.UserControls.IronPython
{
    /// <summary>
    /// Holds a display string with an arbitrary attached object; items order by DisplayText alone,
    /// so Tag plays no part in sorting.
    /// </summary>
    public class MemberItem : System.IComparable
    {
        private String displayTest;
        private object tag;
        public String DisplayText
        {
            get
            {
                return displayTest;
            }
            set
            {
                displayTest = value;
            }
        }
        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        #region IComparable Members

        /// <summary>
        /// A null argument returns 1, placing null before this item, and a non-MemberItem argument
        /// throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            int ret = 1;
            if (obj != null)
            {
                if (obj is MemberItem)
                {
                    MemberItem item = (MemberItem)obj;
                    // String.CompareTo is culture-sensitive, so "apple" sorts before "Banana"
                    // despite the uppercase letter; a null DisplayText on the other item gives 1.
                    return this.DisplayText.CompareTo(item.DisplayText);
                }
                else
                {
                    throw new System.ArgumentException();
                }
            }
            else
            {
                return ret;
            }
        }

        #endregion
    }
}
