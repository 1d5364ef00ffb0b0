/*
 * Turns enum values from the message families into "Family.Member" strings and parses such strings
 * back into boxed enum values. The two methods list the same families under the same labels. A
 * family added to one method must also be added to the other, or round trips fail with
 * ArgumentException. Core.CoreMessage is written with the plain label "CoreMessage".
 */
using selvedex.gc.dto.DomainManagement;
using selvedex.gc.dto.Infrastructure;
using selvedex.gc.dto.Provisioning;

namespace selvedex.gc.dto;
public static class MessageTypeMapper
{
    /// <summary>
    /// The type pattern picks the family and the enum's own ToString supplies the member name, so
    /// member Y of VmEvent yields "VmEvent.Y", and an undefined numeric value yields digits such as
    /// "VmEvent.7". Null or any other type reaches the default arm and throws.
    /// </summary>
    public static string GetMessageTypeString(object messageTypeEnum)
    {
        return messageTypeEnum switch
        {
            VmCommand _ => $"VmCommand.{messageTypeEnum}",
            VmEvent _ => $"VmEvent.{messageTypeEnum}",
            DomainCommand _ => $"DomainCommand.{messageTypeEnum}",
            DnsCommand _ => $"DnsCommand.{messageTypeEnum}",
            TemplateCommand _ => $"TemplateCommand.{messageTypeEnum}",
            BootstrapCommand _ => $"BootstrapCommand.{messageTypeEnum}",
            ComposeCommand _ => $"ComposeCommand.{messageTypeEnum}",
            VmDnsCommand _ => $"VmDnsCommand.{messageTypeEnum}",
            AccountDomainCommand _ => $"AccountDomainCommand.{messageTypeEnum}",
            TrafficCommand _ => $"TrafficCommand.{messageTypeEnum}",
            TrafficEvent _ => $"TrafficEvent.{messageTypeEnum}",
            Core.CoreMessage _ => $"CoreMessage.{messageTypeEnum}",
            PaymentCommand _ => $"PaymentCommand.{messageTypeEnum}",
            PaymentEvent _ => $"PaymentEvent.{messageTypeEnum}",
            _ => throw new ArgumentException("Unknown message type: " + messageTypeEnum?.GetType().Name)
        };
    }

    public static object ParseMessageTypeString(string messageTypeString)
    {
        // The string must contain exactly one dot; a null string throws from Split before this
        // check runs.
        var parts = messageTypeString.Split('.');
        if (parts.Length != 2)
        {
            throw new ArgumentException("Invalid message type format: " + messageTypeString);
        }

        var enumType = parts[0];
        var enumValue = parts[1];

        // Family labels match case-sensitively. Enum.Parse<T> is also case-sensitive and throws
        // ArgumentException for an unknown member name, while numeric text parses even if no
        // member has that value.
        return enumType switch
        {
            "VmCommand" => Enum.Parse<VmCommand>(enumValue),
            "VmEvent" => Enum.Parse<VmEvent>(enumValue),
            "DomainCommand" => Enum.Parse<DomainCommand>(enumValue),
            "DnsCommand" => Enum.Parse<DnsCommand>(enumValue),
            "TemplateCommand" => Enum.Parse<TemplateCommand>(enumValue),
            "BootstrapCommand" => Enum.Parse<BootstrapCommand>(enumValue),
            "ComposeCommand" => Enum.Parse<ComposeCommand>(enumValue),
            "VmDnsCommand" => Enum.Parse<VmDnsCommand>(enumValue),
            "AccountDomainCommand" => Enum.Parse<AccountDomainCommand>(enumValue),
            "TrafficCommand" => Enum.Parse<TrafficCommand>(enumValue),
            "TrafficEvent" => Enum.Parse<TrafficEvent>(enumValue),
            "CoreMessage" => Enum.Parse<Core.CoreMessage>(enumValue),
            "PaymentCommand" => Enum.Parse<PaymentCommand>(enumValue),
            "PaymentEvent" => Enum.Parse<PaymentEvent>(enumValue),
            _ => throw new ArgumentException("Unknown message type enum: " + enumType)
        };
    }
}
