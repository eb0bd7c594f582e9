/*
 * The session's jobs: the defaults at start, and SetData storing the caller's lists.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests;

public class AppSessionTests
{
    [Fact]
    public void NewSessionStartsFromTheDefaults()
    {
        var cfg = new AppSettings();
        var session = new AppSession("c1", "run", cfg);

        // Tuple equality compares each pair with default equality, and AppSettings shows no Equals
        // override, so cfg must be the very instance passed in.
        Assert.Equal(("c1", "run", cfg), (session.Code, session.Name, session.Cfg));
        Assert.Equal(("", "", ""), (session.LastProcess, session.SearchKeyword, session.Category));
        Assert.Equal((10, 1, 1), (session.TargetLimit, session.Page, session.ScrollKe));
        // One combined check fails if any of the four flags is true, but it does not say which
        // one.
        Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
        Assert.Empty(session.Targets);
        Assert.Empty(session.Results);
        Assert.Empty(session.Logs);
        Assert.Empty(session.ListIds);
        Assert.Empty(session.ListIdsStr);
        Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        // Only the Kind is checked, not the value.
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
    }

    [Fact]
    public void SetDataKeepsTheCallersListsAndStampsTheTime()
    {
        var session = new AppSession("c1", "run", new AppSettings());
        var before = DateTime.UtcNow;
        // Clearing the stamp, whose default Kind is Unspecified, means the UTC stamp checked later
        // must come from SetData.
        session.LastUpdate = default;
        var results = new List<Lead> { new Lead() };

        // Passing null logs shows that SetData stores null as given.
        session.SetData(results, null);

        // Assert.Same checks that it is the same list, so the caller's later changes appear in the
        // session.
        Assert.Same(results, session.Results);
        Assert.Null(session.Logs);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        Assert.True(session.LastUpdate >= before);
    }
}
