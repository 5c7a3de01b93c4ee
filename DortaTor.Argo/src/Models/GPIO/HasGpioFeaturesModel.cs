/*
 * Declares the reservation contract for GPIO pins of a struct key type K, with a sentinel
 * unassigned value and contiguous requests.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Argo.Models.GPIO
{
    public interface IGpioReservationsModel<K> : Interfaces.IModel where K : struct, IConvertible
    {
        K UNASSIGNED { get; }
        bool IsAvailable(K pinSelection);
        void Reserve(K pinSelection);
        void Free(K pinSelection);
        K NextAvailable();
        bool RequestContiguousPins(K[] pins);
    }

}
