/*
 * Defines pin levels PIN_LOW=0 and PIN_HIGH=1, and a callback taking a pin of struct type K plus
 * its level.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;


namespace DortaTor.Argo.ViewModels
{
    public enum GpioPinState
    {
        PIN_LOW = 0,
        PIN_HIGH = 1
    }

    public delegate void GpioPinToggleDelegate<K>(K pinValue, GpioPinState highOrLow) where K : struct, IConvertible;
}
