/*
 * CommandResult is explicitly zero, so default(CoreMessage) equals CommandResult.
 */
namespace selvedex.gc.dto.Core;

public enum CoreMessage
{
    CommandResult = 0
}
