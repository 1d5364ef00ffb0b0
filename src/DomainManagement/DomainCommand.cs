/*
 * Values come from position alone, so inserting a member mid-list shifts later numbers.
 */
namespace selvedex.gc.dto.DomainManagement;

public enum DomainCommand
{
    Create,//0
    Get,    //1
    List,   //2
    Update, //3
    Search, //  4
    Check,  //5
    GetStatus, //6
}
