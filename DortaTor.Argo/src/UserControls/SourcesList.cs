using System;
using System.Collections.Generic;

namespace DortaTor.Argo.UserControls
{
    /// <summary>
    /// The fixed choices a file upload control offers before the uploaded files.
    /// </summary>
    public class SourcesList : List<ISource>
    {
        public SourcesList() { }

        public SourcesList(ISource[] sources) : base(sources) { }
    }

    /// <summary>
    /// A fixed choice: ID is what the model stores as its file name, DisplayName what is shown.
    /// </summary>
    public class CustomSource : ISource
    {
        public String ID { get; set; }
        public String DisplayName { get; set; }
    }
}
