using DortaTor.Ophis.DocstringProviders.FallbackDocstringProviders;
using DortaTor.Ophis.EvalClient.DocstringProviders.ConstructorDocstringProviders;
using DortaTor.Ophis.EvalClient.HeaderComments;
using DortaTor.Ophis.EvalClient.MethodParameterOutDeciders;
using DortaTor.Ophis.EvalClient.MethodParameterRefDeciders;
using DortaTor.Ophis.EvalClient.ParameterTransformers.UnwrapParameterTransformers;
using DortaTor.Ophis.EvalClient.ParameterTransformers.WrapParameterTransformers;
using DortaTor.Ophis.ParameterTransformers.StrategyOverriders;

namespace DortaTor.Ophis.EvalClient;

public class OphisEvalClient : Ophis {
    public OphisEvalClient(params string[] args) {
        var argsMap = OphisEvalClientOptions.CreateArgListDictionary(args);

        // Both deciders receive this instance while the constructor is still running. The out
        // decider reads MethodParameterOutDecider back from it, which then returns the decider
        // itself.
        MethodParameterOutDecider = new EvalClientMethodParameterOutDecider(this);
        MethodParameterRefDecider = new EvalClientMethodParameterRefDecider(this);
        HeaderComment = new DortaTorCopyrightFileHeaderProvider();


        // In / Out changes
        new ParameterTransformerEnumerableStrategyOverrider(
            this,
            new EvalClientUnwrapOutParameterParameterTransformer(this)
        ).OverrideStrategiesAndLockRevert();

        // Out / In changes
        new ParameterTransformerInverterEnumerableStrategyOverrider(
            this,
            new EvalClientThrowErrorParameterTransformer(this)
        ).OverrideStrategiesAndLockRevert();




        #region PatchConstructorDocstingProvider

        // Other constructor docstring providers are left unchanged.
        if (ConstructorDocProvider is FallbackConstructorDocstringProvider fallbackConstructorDocstringProvider) {
            fallbackConstructorDocstringProvider
                .FallbackDocstringProvider = new EvalClientConstructorDocstringProvider(this);
        }

        #endregion
    }
}
