/*
 * Holds a sent and received traffic pair with a derived Total, arithmetic operators, value
 * equality and copying. Equality, hashing and cloning use only Sent and Received, so instances
 * with the same pair compare equal and hash alike.
 */
using System.Text.Json.Serialization;

namespace selvedex.gc.dto;

public class Traffic_DTO : IEquatable<Traffic_DTO>, ICloneable
{
    /// <summary>
    /// Write-only alias that forwards to Sent; with no getter, System.Text.Json never writes it but
    /// can still fill Sent from it when reading.
    /// </summary>
    [Obsolete("Version 2.7.360 or upper")]
    public long SentTraffic
    {
        set { Sent = value; }
    }

    [Obsolete("Version 2.7.360 or upper")]
    public long ReceivedTraffic
    {
        set { Received = value; }
    }

    [JsonPropertyName("sent")]
    public long Sent { get; set; }

    [JsonPropertyName("received")]
    public long Received { get; set; }

    /// <summary>
    /// Computed on each read and has no setter, so a "total" value in incoming JSON is not stored;
    /// in the default unchecked context a sum past long.MaxValue wraps negative.
    /// </summary>
    [JsonPropertyName("total")]
    public long Total => Sent + Received;

    public Traffic_DTO() { }

    public Traffic_DTO(long sent, long received)
    {
        Sent = sent;
        Received = received;
    }

    /// <summary>
    /// Mutates this instance in place, unlike operator +, which leaves both operands untouched and
    /// returns a new object.
    /// </summary>
    public void Add(Traffic_DTO traffic)
    {
        this.Sent += traffic.Sent;
        this.Received += traffic.Received;
    }

    public static Traffic_DTO operator +(Traffic_DTO traffic1, Traffic_DTO traffic2)
    {
        return new Traffic_DTO
        {
            Sent = traffic1.Sent + traffic2.Sent,
            Received = traffic1.Received + traffic2.Received
        };
    }

    /// <summary>
    /// Results may be negative: (10, 5) - (3, 8) gives Sent 7 and Received -3.
    /// </summary>
    public static Traffic_DTO operator -(Traffic_DTO traffic1, Traffic_DTO traffic2)
    {
        return new Traffic_DTO
        {
            Sent = traffic1.Sent - traffic2.Sent,
            Received = traffic1.Received - traffic2.Received
        };
    }

    public bool Equals(Traffic_DTO? other)
    {
        if (other == null)
            return false;

        return Sent == other.Sent && Received == other.Received;
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as Traffic_DTO);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Sent, Received);
    }

    public Traffic_DTO Clone()
    {
        return new Traffic_DTO
        {
            Sent = this.Sent,
            Received = this.Received
        };
    }

    object ICloneable.Clone() => Clone();

    /// <summary>
    /// The ReferenceEquals check makes two nulls equal; after it, a single null is unequal.
    /// </summary>
    public static bool operator ==(Traffic_DTO? traffic1, Traffic_DTO? traffic2)
    {
        if (ReferenceEquals(traffic1, traffic2))
            return true;

        if (traffic1 is null || traffic2 is null)
            return false;

        return traffic1.Equals(traffic2);
    }

    public static bool operator !=(Traffic_DTO? traffic1, Traffic_DTO? traffic2)
    {
        return !(traffic1 == traffic2);
    }
}
