/*
 * Builds file-dialog filter strings from FileFilters flags, tracks live file-upload view models
 * through weak references, and gives array uploads element-wise equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Argo.ViewModels
{
    public class FileFilterViewModel : Raldaren.Thisavros.Transactions.EnumViewModel<FileFilters>
    {
        /// <summary>
        /// List order sets the order of filters in the output; each Label is a description and a
        /// pattern separated by '|'.
        /// </summary>
        private static List<FileFilterViewModel> AllFilters = new List<FileFilterViewModel>
        {
            new FileFilterViewModel
            {
                Enum = FileFilters.CSV,
                Label = "CSV files (*.csv)|*.csv"
            },
            new FileFilterViewModel
            {
                Enum = FileFilters.TXT,
                Label = "Text files (*.txt)|*.txt"
            },
            new FileFilterViewModel
            {
                Enum = FileFilters.JSON,
                Label = "JSON files (*.json)|*.json"
            },
            new FileFilterViewModel
            {
                Enum = FileFilters.BIN,
                Label = "Binary files (*.bin)|*.bin"
            },
            new FileFilterViewModel
            {
                Enum = FileFilters.TSV,
                Label = "TSV files (*.tsv)|*.tsv"
            },
        };

        /// <summary>
        /// Leading dots are stripped and the text upper-cased before parsing, so ".csv" and "csv"
        /// both give FileFilters.CSV.
        /// </summary>
        public static bool TryParseExtension(string extension, out FileFilters filter) =>
            System.Enum.TryParse(extension.TrimStart('.').ToUpper(), out filter);

        /// <summary>
        /// Takes every entry whose bits are all set in the flag, in list order: CSV|JSON gives "CSV
        /// files (*.csv)|*.csv|JSON files (*.json)|*.json".
        /// </summary>
        public static string GetFilter(FileFilters filtersFlag) => string.Join("|",
            from fvm in AllFilters
            where fvm.Enum == (filtersFlag & fvm.Enum)
            select fvm.Label
        );
        /// <summary>
        /// Puts the default's label first, then the remaining flags with the default's bits removed
        /// so it is not listed twice.
        /// </summary>
        public static string GetFilter(FileFilters filtersFlag, FileFilters defaultFilter)
        {
            string defaultFilterLabel = GetFilter(defaultFilter);
            string restFilterLabels = GetFilter(filtersFlag & ~defaultFilter);
            if (string.IsNullOrWhiteSpace(restFilterLabels))
                return defaultFilterLabel;
            else
                return defaultFilterLabel + "|" + restFilterLabels;
        }

        /// <summary>
        /// Falls back to plain list order when the candidate does not parse or is not among the
        /// allowed flags.
        /// </summary>
        public static string GetFilter(FileFilters filtersFlag, string defaultFilterCandidate) =>
            TryParseExtension(defaultFilterCandidate, out FileFilters filter) ? 
            (
                (filter & filtersFlag) == filter ?
                    GetFilter(filtersFlag, filter) : 
                    GetFilter(filtersFlag)
            ) : GetFilter(filtersFlag);
    }

    public static class FileUploads
    {
        /// <summary>
        /// Weak references let registered view models be collected; dead entries stay in the list
        /// and are skipped when enumerating.
        /// </summary>
        private static readonly List<WeakReference<IFileUploadViewModel>> _instances = new List<WeakReference<IFileUploadViewModel>>();
        public static void Add(IFileUploadViewModel instance) => _instances.Add(new WeakReference<IFileUploadViewModel>(instance));
        public static IEnumerable<IFileUploadViewModel> GetLiveInstances()
        {
            foreach (var weakRef in _instances)
            {
                if (weakRef.TryGetTarget(out IFileUploadViewModel instance))
                {
                    yield return instance;
                }
            }
        }
    }

    public abstract class ArrayUploadViewModel<P> : FileUploadViewModel<P[]>
    {
        /// <summary>
        /// Arrays with the same elements in the same order compare equal even when they are
        /// different instances.
        /// </summary>
        protected override bool innerEquals(P[] x, P[] y) => x.SequenceEqual(y);
    }
}
