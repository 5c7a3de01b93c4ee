/*
 * Derives from EpistoleChooser and adds nothing beyond an empty constructor.
 */
using DortaTor.Argo.UserControls.Epistole;

namespace Navassa.Periplous.UserControls.Graphing
{
    public class NavassaEpistoleChooser:EpistoleChooser
    {
        /// <summary>
        /// All setup comes from the base class's parameterless constructor.
        /// </summary>
        public NavassaEpistoleChooser()
        {




        }

    }
}
