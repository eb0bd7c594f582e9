/*
 * One target that a search run looks for.
 */
namespace Obsalin;

public class LeadTarget
{
}
