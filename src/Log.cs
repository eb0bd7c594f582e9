/*
 * One log entry of a search run.
 */
namespace Obsalin;

public class Log
{
}
