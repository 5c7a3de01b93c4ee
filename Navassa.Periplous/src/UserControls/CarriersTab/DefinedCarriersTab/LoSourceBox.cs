namespace Navassa.Periplous.UserControls.CarriersTab.DefinedCarriersTab
{
    using Raldaren.Thisavros.Forms.Controls;
    using DortaTor.Adrv9001;

    /// <summary>
    /// Defines an <see cref="EnumComboBox{LoSource}"/> for selecting a
    /// <see cref="LoSource"/> value.
    /// </summary>
    internal class LoSourceBox : EnumComboBox<LoSource>
    {
    }
}
