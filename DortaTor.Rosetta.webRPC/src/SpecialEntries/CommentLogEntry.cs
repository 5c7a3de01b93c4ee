/*
 * Immutable log entry holding only comment text; the print and await-input entries derive from it.
 */
using DortaTor.Rosetta.SpecialEntries;

namespace DortaTor.Rosetta.webRPC.SpecialEntries
{
	public class CommentLogEntry : ICommentLogEntry
	{
		public string CommentText { get; }

		public CommentLogEntry(string commentText)
		{
			CommentText = commentText;
		}
	}
}
