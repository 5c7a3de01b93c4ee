/*
 * uint-array upload for table indices. Any of the three sentinel names, "Disabled", "TableAOnly"
 * or "TableBOnly", replaces Selection with an empty array before the name is stored. The
 * index-by-pin wizard page blocks advancing while Selection is empty.
 */
using DortaTor.Argo.ViewModels;

namespace Navassa.Periplous.ViewModels.FrequencyHopping
{
    public class TableIndexViewModel : ArrayUploadViewModel<uint>
    {
        public const string DISABLED = "Disabled";
        public const string TABLE_A_ONLY = "TableAOnly";
        public const string TABLE_B_ONLY = "TableBOnly"; 
        protected override string SettingsPrefix { get; }

        public TableIndexViewModel(string prefix)
        {
            SettingsPrefix = prefix;
        }

        public override string FileName
        {
            get => base.FileName;
            set
            {
                if (DISABLED == value || TABLE_A_ONLY == value || TABLE_B_ONLY == value)
                    Selection = new uint[0];
                base.FileName = value;
            }
        }
    }
}
