// Does the control system's part for the module: creates it, starts it, feeds it the device's
// serial text from standard input a line at a time, and prints each output signal that changed.
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusObjects;
using UserModule_IXSAVAN;

string[] digitalNames = { "POWER_ON_FB", "POWER_OFF_FB", "IR_ON_FB", "IR_OFF_FB", "KEY_ON_FB", "KEY_OFF_FB",
    "DBG_ON_FB", "DBG_OFF_FB", "BEEP_ON_FB", "BEEP_OFF_FB", "LCD_ON_FB", "LCD_OFF_FB" };

var module = new UserModuleClass_IXSAVAN("IXSAVAN", "1", CrestronStringEncoding.eEncodingANSI);
module.LogosSplusInitialize();
module.FunctionMain(null);

var shown = new Dictionary<string, ushort>();
void Show(string name, ushort value)
{
    if (shown.GetValueOrDefault(name) != value)
        Console.WriteLine(name + " " + value);
    shown[name] = value;
}

string line;
while ((line = Console.ReadLine()) != null)
{
    module.m_StringInputList[0].UpdateValue(line + "\r\n");
    foreach (var output in module.m_DigitalOutputList)
        Show(digitalNames[output.Key], output.Value.Value);
    foreach (var output in module.m_AnalogOutputList)
        Show("OUTPUT[" + (output.Key + 1) + "]", output.Value.Value);
}
