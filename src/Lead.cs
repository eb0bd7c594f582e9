/*
 * One lead that a search run finds.
 */
namespace Obsalin;

public class Lead
{
}
