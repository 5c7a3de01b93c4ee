using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.SpecialEntries
{
    /// <summary>
    /// A comment written into the sample code.
    /// </summary>
    public interface ICommentLogEntry : ILogEntry
    {
        string CommentText { get; }
    }

    /// <summary>
    /// A text printed by the sample code when it runs.
    /// </summary>
    public interface IPrintLogEntry : ICommentLogEntry
    {
    }

    /// <summary>
    /// A prompt after which the sample code waits for the user.
    /// </summary>
    public interface IAwaitInputLogEntry : ICommentLogEntry
    {
    }

    /// <summary>
    /// A pause of the sample code.
    /// </summary>
    public interface ISleepLogEntry : ILogEntry
    {
        double SleepTime_s { get; }
    }
}
