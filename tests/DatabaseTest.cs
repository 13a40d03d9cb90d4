using System;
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

    public void Dispose()
    {
        File.Delete(m_file);
    }
}
