/*
 * The data of one user, as a JSON body carries it.
 */
namespace Obsalin;

public class BikroyComUserData
{
}
