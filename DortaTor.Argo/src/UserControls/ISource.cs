/*
 * Source contract exposing an identifier plus a separate name for display.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DortaTor.Argo.UserControls
{
    public interface ISource
    {
        String ID { get; }
        String DisplayName { get; }
    }
}
