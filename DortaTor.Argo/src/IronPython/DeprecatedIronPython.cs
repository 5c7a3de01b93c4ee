/*
 * Shows a view titled IronPython whose link label opens the address held in EZ.
 */
namespace DortaTor.Argo.IronPython;

using DortaTor.Argo.UserControls;
using System.Diagnostics;
using System.Windows.Forms;

public partial class DeprecatedIronPython : ModularView
{
    private const string EZ = "https://support.example/documents/produce-and-edit-python-sample-code";

    public DeprecatedIronPython()
        : base(540, 700)
    {
        this.InitializeComponent();

        this.Title = "IronPython";

        // The link starts at the first character of the label text.
        this.linkLabel1.Links.Add(0, 99, EZ);
        this.linkLabel1.LinkClicked += (sender, e) =>
        {
            // Only a non-empty string target is started, and UseShellExecute lets the shell choose
            // its default handler.
            if (e.Link.LinkData is string location && !string.IsNullOrEmpty(location))
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = location,
                    UseShellExecute = true
                });
            }
        };
    }
}
