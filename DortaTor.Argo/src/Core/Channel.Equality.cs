/*
 * Gives channels value equality on port and index, plus a display name.
 */
namespace DortaTor.Argo.Core;

using System;

public partial class Channel : IEquatable<Channel>
{
    public bool Equals(Channel? other) => (this.Port == other?.Port) && (this.Index == other.Index);

    public override bool Equals(object? other) => (other is Channel channel) && this.Equals(channel);

    public override int GetHashCode() => this.Port.GetHashCode() + this.Index.GetHashCode();

    /// <summary>
    /// Index is shown one-based, so index 0 prints as the port followed by 1.
    /// </summary>
    public override string ToString() => $"{this.Port.ToString()}{1 + this.Index}";
}
