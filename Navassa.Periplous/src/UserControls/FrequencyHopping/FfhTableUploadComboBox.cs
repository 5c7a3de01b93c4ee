/*
 * Parses uploaded CSV text into FfhTableViewModel objects and, once another instance is linked
 * through SetOtherTable, reports the parsed-file keys of both instances together.
 */
using DortaTor.Argo.UserControls;
using DortaTor.Argo.ViewModels;
using Navassa.Periplous.ViewModels.FrequencyHopping;
using System.Collections.Generic;
using System.Linq;

namespace Navassa.Periplous.UserControls.FrequencyHopping
{
    public class FfhTableUploadComboBox : FileUploadComboBox<FfhTableViewModel>
    {
        public FfhTableUploadComboBox() : base ("FfhTable19", "Upload existing table", FileFilters.CSV, true, new SourcesList(new ISource[] { new CustomSource() {  ID = "Disabled", DisplayName = "Disabled"} })) { }
        protected override FfhTableViewModel parseFile(string fileContents, FileFilters chosenExtension)
        {
            return new FfhTableViewModel(fileContents);
        }

        private FfhTableUploadComboBox other { get; set; }

        public void SetOtherTable(FfhTableUploadComboBox _other)
        {
            other = _other;
        }
        
        protected override IEnumerable<string> filesUploaded()
        {
            var us = this.parsedFiles.Keys;
            // With no linked instance an empty array is used, so only this instance's keys come
            // back; Union also drops any key that appears in both instances.
            var them = other?.parsedFiles.Keys.ToArray() ?? new string[0];

            return us.Union(them);
        } 
    }
}
