/*
 * The settings a search run is given.
 */
namespace Obsalin;

public class AppSettings
{
}
