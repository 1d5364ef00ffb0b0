/*
 * Implicit values 0 to 4 by position; default(TemplateCommand) is Create.
 */
namespace selvedex.gc.dto.Infrastructure;

public enum TemplateCommand
{
    Create,
    Get,
    List,
    Update,
    Delete,
}
