/*
 * Raises an evaluation platform's timeout to ten minutes for the span of a using block and sets it
 * to 5000 ms on Dispose.
 */
using System;

using DortaTor.EvalClient;
using DortaTor.Argo.Interfaces;
using DortaTor.Argo.Models;

namespace DortaTor.Argo
{
    public class SuspendedTimeout : IDisposable
    {
        private BasePlatform basePlatform { get; }

        public SuspendedTimeout(IPeriplous plugin) : this(plugin.ConnectionModel) { }
        public SuspendedTimeout(ConnectionModel connectionModel)
        {
            // With no platform connected, both the constructor and Dispose do nothing.
            if (connectionModel.EvaluationPlatform != null)
            {
                basePlatform = connectionModel.EvaluationPlatform;
                basePlatform.Timeout = 10 /*minutes*/ * 60 /*seconds/minute*/ * 1000 /*miliseconds/second*/;
            }
        }

        public void Dispose()
        {
            if (basePlatform != null)
            {
                basePlatform.Timeout = 5000;
            }
        }
    }
}
