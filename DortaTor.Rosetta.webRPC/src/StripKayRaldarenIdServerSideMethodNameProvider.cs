using System;

using DortaTor.Rosetta.C;

namespace DortaTor.Rosetta.webRPC
{
	[Obsolete("Use OriginalNameMethodNameProvider instead.")]
	public class StripKayRaldarenIdServerSideMethodNameProvider : IMethodNameProvider
	{
		public string GetMethodName(System.Reflection.MethodInfo method)
		{
			var className = method.DeclaringType.Name;
			// Only interfaces lose a leading I: interface IBoard gives Board_Reset, class IBoard
			// gives IBoard_Reset.
			if (method.DeclaringType.IsInterface && className.StartsWith("I"))
			{
				className = className.Substring(1);
			}
			return className + "_" + method.Name;
		}
	}
}
