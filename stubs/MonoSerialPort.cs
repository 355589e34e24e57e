using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

/// <summary>
/// Stand-in for what Mono's System.IO.Ports.SerialPort lacks, compiled into each serial control
/// library (SC3Us, SC10Us, SPUs). Mono throws NotImplementedException from the
/// ReceivedBytesThreshold setter and never raises DataReceived; on Mono this class keeps the
/// threshold itself and raises DataReceived from a background thread that watches BytesToRead.
/// On .NET Framework it hands everything to the base class. It is declared in the global
/// namespace, so the controls' "new SerialPort()" finds it before the System.IO.Ports import.
/// </summary>
internal class SerialPort : System.IO.Ports.SerialPort
{
    private static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;
    private int threshold = 1;
    private SerialDataReceivedEventHandler received;
    private Thread watcher;
    private volatile bool watching;

    public new int ReceivedBytesThreshold
    {
        get { return OnMono ? threshold : base.ReceivedBytesThreshold; }
        set { if (OnMono) threshold = value; else base.ReceivedBytesThreshold = value; }
    }

    public new event SerialDataReceivedEventHandler DataReceived
    {
        add { if (OnMono) received += value; else base.DataReceived += value; }
        remove { if (OnMono) received -= value; else base.DataReceived -= value; }
    }

    public new void Open()
    {
        base.Open();
        if (!OnMono) return;
        watching = true;
        watcher = new Thread(Watch) { IsBackground = true, Name = PortName };
        watcher.Start();
    }

    public new void Close()
    {
        watching = false;
        if (watcher != null && watcher != Thread.CurrentThread) watcher.Join(1000);
        watcher = null;
        base.Close();
    }

    private void Watch()
    {
        var chars = (SerialDataReceivedEventArgs)typeof(SerialDataReceivedEventArgs)
            .GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialData) }, null)
            .Invoke(new object[] { SerialData.Chars });
        while (watching)
        {
            try
            {
                if (IsOpen && BytesToRead >= threshold && received != null) received(this, chars);
                else Thread.Sleep(2);
            }
            catch (Exception)
            {
                Thread.Sleep(2);
            }
        }
    }
}
