/*
 * Comment entry marked with IPrintLogEntry, adding no data of its own.
 */
using DortaTor.Rosetta.SpecialEntries;

namespace DortaTor.Rosetta.webRPC.SpecialEntries
{
	public class PrintLogEntry : CommentLogEntry, IPrintLogEntry
	{
		public PrintLogEntry(string commentText) : base(commentText)
		{
		}
	}
}
