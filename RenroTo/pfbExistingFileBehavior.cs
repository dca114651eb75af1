/*
 * Gives the values for INSfdProperties.ExistingFileBehavior. Zero is unnamed, so only 1 and 2
 * match a member.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("2933C1FF-9EC1-437A-88E2-D884A1F66A74")]
    public enum pfbExistingFileBehavior { pfbSkip = 1, pfbOverwrite = 2 }
}
