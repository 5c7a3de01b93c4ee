/*
 * Comment entry also marked with IAwaitInputLogEntry so consumers can tell it apart.
 */
using DortaTor.Rosetta.SpecialEntries;

namespace DortaTor.Rosetta.webRPC.SpecialEntries
{
	public class AwaitInputLogEntry : CommentLogEntry, IAwaitInputLogEntry
	{
		public AwaitInputLogEntry(string commentText) : base(commentText)
		{
		}
	}
}
