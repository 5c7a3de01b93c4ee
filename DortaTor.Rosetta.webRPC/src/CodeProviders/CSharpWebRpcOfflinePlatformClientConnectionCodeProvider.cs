using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Rosetta.CodeProviders;

namespace DortaTor.Rosetta.webRPC.CodeProviders
{
    /// <summary>
    /// Supplies code to create an <see cref="SRXClientPlatform"/>.
    /// </summary>
    public class CSharpWebRpcOfflinePlatformClientConnectionCodeProvider : WebRpcOfflinePlatformClientConnectionCodeProviderBase
    {
        /// <summary>
        /// Stored only so the C# variant can add the platform type to the referenced types; Python
        /// and MATLAB variants have no such field.
        /// </summary>
        private readonly Type _platformType;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="platformId">Client platform Id.</param>
        /// <param name="fallbackBoardType">Board type to use to create the board if one isn't present, or is incompatible.</param>
        public CSharpWebRpcOfflinePlatformClientConnectionCodeProvider(string platformId, Type fallbackBoardType, Type platformType)
            : base(platformId, fallbackBoardType, new CSharpBoardGetProvider(), new CSharpSnippetProvider())
        {
            _platformType = platformType;
        }

        #region BaseClass Overrides

        /// <summary>
        /// Appends the platform type after the base types, so generated C# code can reference it; a
        /// null platform type would be appended as a null entry.
        /// </summary>
        protected override IEnumerable<Type> getTypes()
        {
            return base.getTypes().Concat(new[] { _platformType });
        }

        #endregion
    }
}
