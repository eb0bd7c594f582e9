/*
 * A user's data is read from the lowercase data key of a JSON body.
 */
using System.Text.Json;
using Xunit;

namespace Obsalin.Tests;

public class BikroyComUserTests
{
    [Fact]
    public void DataIsFilledOnlyFromTheLowercaseKey()
    {
        Assert.NotNull(JsonSerializer.Deserialize<BikroyComUser>("{\"data\":{}}").data);
        Assert.Null(JsonSerializer.Deserialize<BikroyComUser>("{\"Data\":{}}").data);
    }
}
