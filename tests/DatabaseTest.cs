using System;
using System.Collections.Generic;
using System.IO;
using OpenWorld.Adapter.Boi;
using Xunit;

// ErpServer.Database is one setting for the process, so the tests run one at a time, each on a file of its own.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class DatabaseTest : IDisposable
{
    private readonly string m_file = Path.Combine(Path.GetTempPath(), "erp-" + Guid.NewGuid().ToString("N") + ".db");

    protected DatabaseTest()
    {
        ErpServer.Database = m_file;
    }

    protected static List<T> all<T>(Func<bool> hasMore, Func<T> next)
    {
        var result = new List<T>();
        while (hasMore())
            result.Add(next());
        return result;
    }

    public void Dispose()
    {
        File.Delete(m_file);
    }
}
