using System;
using System.Collections.Generic;
using System.Linq;
using DevOperate;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("TestOrder", "AppClient.Tests")]

/// <summary>
/// The library-level tests ("Device") run before the program's ("Program"): the program's main
/// window lives until the process ends and starts UsbDataSend's send loop itself, so the loop that
/// the library tests start is stopped first (DeviceLoop), and only one runs at a time.
/// </summary>
public class TestOrder : ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
    {
        return collections.OrderBy(c => c.DisplayName.Contains("Program") ? 1 : 0);
    }
}

public class DeviceLoop : IDisposable
{
    public void Dispose()
    {
        UsbDataSend.SendThreadClose();
        System.Threading.Thread.Sleep(200);   // the loop sees _stop within a few ms
        Stubs.DevicePlug.Plugged = true;
        UsbDataSend.USBConect();              // clears _stop for the next loop
        UsbDataSend.CloseUSB();
    }
}

[CollectionDefinition("Device")]
public class DeviceCollection : ICollectionFixture<DeviceLoop> { }
