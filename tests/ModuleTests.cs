/*
 * Checks how the module reads the device's serial reports: it feeds text into the first serial
 * input and then reads the digital and analog outputs. xUnit builds a new instance for each test,
 * so every test starts with a fresh module. The asserts can follow Feed at once because
 * BufferInput.UpdateValue returns only when the change handler is waiting in Gather for more text
 * or has ended. The last three tests call the module's IsNull and its event and mutex wrappers
 * directly.
 */
using System;
using System.IO;
using Crestron.Logos.SplusObjects;
using UserModule_IXSAVAN;
using Xunit;

// Each test runs the module as the control system does: create it, LogosSplusInitialize(),
// FunctionMain, then feed serial text into TOMODULE$ and read the outputs.
public class ModuleTests
{
    /// <summary>
    /// These are the digital output keys, an ON and OFF feedback pair for each device setting.
    /// </summary>
    const uint PowerOn = 0, PowerOff = 1, IrOn = 2, IrOff = 3, KeyOn = 4, KeyOff = 5,
        DbgOn = 6, DbgOff = 7, BeepOn = 8, BeepOff = 9, LcdOn = 10, LcdOff = 11;

    readonly UserModuleClass_IXSAVAN module = new UserModuleClass_IXSAVAN("IXSAVAN", "1", CrestronStringEncoding.eEncodingANSI);

    public ModuleTests()
    {
        module.LogosSplusInitialize();
        module.FunctionMain(null);
    }

    void Feed(string text) { module.m_StringInputList[0].UpdateValue(text); }
    ushort Digital(uint number) { return module.m_DigitalOutputList[number].Value; }
    /// <summary>
    /// Output numbers count from 1 but the list keys start at 0, so Output(3) reads key 2.
    /// </summary>
    ushort Output(uint n) { return module.m_AnalogOutputList[n - 1].Value; }

    [Fact]
    public void StartRegistersTheSignals()
    {
        Assert.Equal(new uint[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 }, module.m_DigitalOutputList.Keys);
        Assert.Equal(new uint[] { 0, 1, 2, 3, 4, 5, 6, 7 }, module.m_AnalogOutputList.Keys);
        Assert.Single(module.m_StringInputList[0].OnSerialChange);
    }

    [Fact]
    public void RouteReportSetsTheOutput()
    {
        Feed("Set output 3 input 5\r\nSet output 4\r\n");
        Assert.Equal(5, Output(3));
        Assert.Equal(0, Output(4));
    }

    [Fact]
    public void LinesAreCutAt70Characters()
    {
        // 72 characters come before "input", past the 70 kept, so output 6 stays 0.
        Feed("Set output 6" + new string(' ', 60) + "input 2\r\n");
        Assert.Equal(0, Output(6));
    }

    [Fact]
    public void SystemPowerReportSwitchesThePair()
    {
        Feed("Set system power ON\r\n");
        Assert.Equal((1, 0), (Digital(PowerOn), Digital(PowerOff)));
        // The lowercase line is not taken as a report, so the pair stays at OFF.
        Feed("Set system power OFF\r\nset system power on\r\n");
        Assert.Equal((0, 1), (Digital(PowerOn), Digital(PowerOff)));
    }

    [Fact]
    public void RoutingTableRowsSetOutputsUntilTheSeparator()
    {
        // The empty line and output 9, which is outside 1 to 8, are passed over, and the ==== line
        // ends the table, so "3 4" is not applied.
        Feed("OutputPort\tInputPort\r\n1 2\r\n\r\n9 1\r\n2 7\r\n====\r\n3 4\r\n");
        Assert.Equal(2, Output(1));
        Assert.Equal(7, Output(2));
        Assert.Equal(0, Output(3));
    }

    [Fact]
    public void StatusTableRowSetsThePairsInColumnOrder()
    {
        Feed("Power\tIR\tKeypad\tDebug\tBeeper\tLCD\r\nOFF\tON\tOFF\tON\tOFF\tON\r\n");
        Assert.Equal((0, 1), (Digital(PowerOn), Digital(PowerOff)));
        Assert.Equal((1, 0), (Digital(IrOn), Digital(IrOff)));
        Assert.Equal((0, 1), (Digital(KeyOn), Digital(KeyOff)));
        Assert.Equal((1, 0), (Digital(DbgOn), Digital(DbgOff)));
        Assert.Equal((0, 1), (Digital(BeepOn), Digital(BeepOff)));
        Assert.Equal((1, 0), (Digital(LcdOn), Digital(LcdOff)));

        // A "--" column leaves its pair as it was, as IR and LCD show.
        Feed("ON\t--\tON\t--\tON\t--\r\n");
        Assert.Equal((1, 0), (Digital(PowerOn), Digital(PowerOff)));
        Assert.Equal((1, 0), (Digital(IrOn), Digital(IrOff)));
        Assert.Equal((1, 0), (Digital(KeyOn), Digital(KeyOff)));
        Assert.Equal((1, 0), (Digital(LcdOn), Digital(LcdOff)));
    }

    [Fact]
    public void LineSplitOverTwoArrivalsIsHandledWhole()
    {
        // There is no delimiter yet, so the partial line stays buffered until the rest arrives.
        Feed("Set output 2 in");
        Assert.Equal(0, Output(2));
        Feed("put 6\r\n");
        Assert.Equal(6, Output(2));
    }

    [Fact]
    public void OutputOutOfRangeIsIgnoredAndLaterLinesAreHandled()
    {
        var error = new StringWriter();
        TextWriter before = Console.Error;
        Console.SetError(error);
        // An empty error stream shows that outputs 9 and 0 reached no ObjectCatchHandler, and
        // output 8 shows that later lines still run.
        try { Feed("Set output 9 input 1\r\nSet output 0 input 1\r\nSet output 8 input 1\r\n"); }
        finally { Console.SetError(before); }
        Assert.Equal("", error.ToString());
        Assert.Equal(1, Output(8));
    }

    [Fact]
    public void IsNullGivesAnIntegerFlag()
    {
        Assert.Equal(1, module.IsNull(null));
        Assert.Equal(0, module.IsNull(new object()));
    }

    [Fact]
    public void EventResultsAreIntegers()
    {
        // The wrapper returns 1 or 0 where CEvent returns bool, and the wait after Reset times
        // out.
        var signal = new UserModuleClass_IXSAVAN.__CEvent__();
        Assert.Equal(1, signal.Set());
        Assert.Equal(1, signal.Wait(1000));
        Assert.Equal(1, signal.Reset());
        Assert.Equal(0, signal.Wait(10));
        signal.Close();
    }

    [Fact]
    public void MutexWaitGivesOneOnceOwned()
    {
        var mutex = new UserModuleClass_IXSAVAN.__CMutex__();
        Assert.Equal(1, mutex.WaitForMutex());
        mutex.ReleaseMutex();
        mutex.Close();
    }
}
