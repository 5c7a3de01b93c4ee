/*
 * Turns each call the driver-debugger model logs into source text for the selected generator (C,
 * C#, Python or MATLAB), keeping the generated lines in Recent and collecting the helper functions
 * they depend on. The constructor builds the four generators from the plugin and then subscribes
 * to the model, whose LOG notifications drive NotifyPropertyChanged. GrafeasType selects the
 * generator, and BoardLayer sets how each treats higher layers. LockObject guards the counter,
 * queue and helper sets against concurrent notifications.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

using DortaTor.Rosetta;
using DortaTor.Rosetta.C;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Ophis;
using DortaTor.Rosetta.Morpheus;
using DortaTor.Rosetta.Grafoi;
using DortaTor.Rosetta.StandAloneDiscriminators;


using DortaTor.Argo.Models;
using DortaTor.Argo.Interfaces;


namespace DortaTor.Argo.ViewModels
{
    public class DriverDebuggerViewModel : AbstractModel<DriverDebuggerViewModel>, IModelSubscriber<DriverDebuggerModel>
    {
        /// <summary>
        /// Sequence number passed to each generated call; it counts only calls actually generated
        /// and restarts at zero in Initialize.
        /// </summary>
        private int index;

        protected override string SettingsPrefix => nameof(DriverDebuggerViewModel);

        public CGrafeas cGrafeas { get; private set; }
        public CSharpGrafeas cSharpGrafeas { get; private set; }
        public OphisGrafeas pythonGrafeas { get; private set; }
        public MorpheusGrafeas matlabGrafeas { get; private set; }

        public Queue<string> Recent = new Queue<string>();
        public bool Abbreviate { get; set; } = true;

        private IPeriplousSupportsCodeGeneration plugin { get; }

        /// <summary>
        /// The keys cover exactly the four types currentGrafeas maps, so the lookup in
        /// NotifyPropertyChanged finds a set whenever a generator was chosen; each set drops
        /// helpers repeated across calls.
        /// </summary>
        public Dictionary<GrafeasType, HashSet<HelperFunctionCodeSnippet>> NecessaryHelperFunctionsForGrafeasLog { get; private set; } = new Dictionary<GrafeasType, HashSet<HelperFunctionCodeSnippet>>
        {
            { GrafeasType.C, new HashSet<HelperFunctionCodeSnippet>() },
            { GrafeasType.CSharp, new HashSet<HelperFunctionCodeSnippet>() },
            { GrafeasType.MATLAB, new HashSet<HelperFunctionCodeSnippet>() },
            { GrafeasType.PYTHON3p8, new HashSet<HelperFunctionCodeSnippet>() },
        };

        /// <summary>
        /// Any GrafeasType outside the four cases yields null, and logged calls are then skipped.
        /// </summary>
        public GrafeasBase currentGrafeas
        {
            get
            {
                switch (GrafeasType)
                {
                    case GrafeasType.C:
                        return cGrafeas;
                    case GrafeasType.CSharp:
                        return cSharpGrafeas;
                    case GrafeasType.PYTHON3p8:
                        return pythonGrafeas;
                    case GrafeasType.MATLAB:
                        return matlabGrafeas;
                    default:
                        return null;
                }
            }
        }
        public GrafeasType GrafeasType { get; set; }

        private bool _boardLayer = true;
        public bool BoardLayer
        {
            get
            {
                return _boardLayer;
            }
            set
            {
                _boardLayer = value;

                // The setter needs all four generators to exist, which the constructor ensures by
                // calling Initialize before anything else.
                if (value)
                {
                    cGrafeas.HigherLayerBehavior = HigherLayerBehavior.Abstracted;
                    pythonGrafeas.HigherLayerBehavior = HigherLayerBehavior.Transparent;
                    matlabGrafeas.HigherLayerBehavior = HigherLayerBehavior.Transparent; 
                    cSharpGrafeas.HigherLayerBehavior = HigherLayerBehavior.Abstracted;
                }
                else
                {
                    cGrafeas.HigherLayerBehavior = HigherLayerBehavior.Opaque;
                    pythonGrafeas.HigherLayerBehavior = HigherLayerBehavior.Opaque;
                    matlabGrafeas.HigherLayerBehavior = HigherLayerBehavior.Opaque;
                    cSharpGrafeas.HigherLayerBehavior = HigherLayerBehavior.Opaque;
                }
            }
        }

        public object LockObject = new object();

        public DriverDebuggerViewModel(DriverDebuggerModel model, IPeriplousSupportsCodeGeneration _plugin)
        {
            plugin = _plugin;

            // Initialize runs before subscribing, so no notification reaches NotifyPropertyChanged
            // while the generators are still null.
            Initialize();

            model.AddSubscriber(this);
        }

        /// <summary>
        /// Creates fresh generators from the plugin and gives all four wrapped getter readback and
        /// a trivial stand-alone discriminator.
        /// </summary>
        public void Initialize()
        {
            index = 0;

            cGrafeas = plugin.LegaCGrafeas("", false);
            cSharpGrafeas = plugin.CSharpGrafeas("");
            pythonGrafeas = plugin.PythonGrafeas("");
            matlabGrafeas = plugin.MatlabGrafeas("");


            cGrafeas.GetterReadbackMode = GetterReadbackMode.Wrapped;
            cSharpGrafeas.GetterReadbackMode = GetterReadbackMode.Wrapped;
            pythonGrafeas.GetterReadbackMode = GetterReadbackMode.Wrapped;
            matlabGrafeas.GetterReadbackMode = GetterReadbackMode.Wrapped;


            cGrafeas.StandAloneDiscriminator = new TrivialStandAloneDiscriminator();
            cSharpGrafeas.StandAloneDiscriminator = new TrivialStandAloneDiscriminator();
            pythonGrafeas.StandAloneDiscriminator = new TrivialStandAloneDiscriminator();
            matlabGrafeas.StandAloneDiscriminator = new TrivialStandAloneDiscriminator();
        }

        public void NotifyPropertyChanged(DriverDebuggerModel model, string propertyName)
        {
            if (propertyName == DriverDebuggerModel.LOG)
            {
                if (model.Last != null)
                {
                    lock (LockObject)
                    {
                        if (currentGrafeas != null)
                        {
                            // index++ passes the current value and then advances it, so the first
                            // three calls get 0, 1 and 2.
                            string result = currentGrafeas.BuildProcedureCall(model.Last, index++, out IEnumerable<HelperFunctionCodeSnippet> newHelpers);
                            Recent.Enqueue(result);

                            if (newHelpers != null)
                            {
                                NecessaryHelperFunctionsForGrafeasLog[GrafeasType].UnionWith(newHelpers);
                            }
                        }
                    }

                    // Raised outside the lock, and even when no generator was selected, so
                    // listeners hear of every logged call.
                    PropertyChanged(nameof(NotifyPropertyChanged));
                }
            }
        }
    }
}
