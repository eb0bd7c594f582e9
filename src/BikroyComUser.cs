/*
 * Holds one BikroyComUserData value under a lowercase data property.
 */
namespace Obsalin;

public class BikroyComUser
{
    public BikroyComUserData data { get; set; }
}
