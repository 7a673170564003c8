// What the tests that run the program with the device stand-in share. The usings stand inside the
// namespace, beside the program's global structs.
namespace Tests
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Net;
	using System.Net.NetworkInformation;
	using System.Net.Sockets;
	using System.Threading;
	using Xunit;

	static class Loopback
	{
		public static bool Eventually(Func<bool> condition)
		{
			for (int i = 0; i < 100 && !condition(); i++)
			{
				Thread.Sleep(50);
			}
			return condition();
		}

		public static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		// Read from the machine's listeners: a probe that binds the port could take it from the device.
		public static bool Taken(bool udp, int port)
		{
			IPGlobalProperties machine = IPGlobalProperties.GetIPGlobalProperties();
			return Array.Exists(udp ? machine.GetActiveUdpListeners() : machine.GetActiveTcpListeners(), e => e.Port == port);
		}
	}

	/// <summary>
	/// The device stand-in as its own process, under the runtime that runs the tests, with this
	/// process's environment: its lines are kept; Stop ends its input (it disconnects and ends),
	/// Kill ends it at once, silent.
	/// </summary>
	sealed class DeviceRun : IDisposable
	{
		readonly Process process;
		readonly List<string> lines = new List<string>();

		public DeviceRun(string connection, params string[] readings) : this(false, connection, readings)
		{
		}

		public DeviceRun(bool encrypt, string connection, params string[] readings)
		{
			string device = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Device.exe");
			ProcessStartInfo start = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
				"\"" + device + "\" " + (encrypt ? "-encrypt " : "") + connection + " " + string.Join(" ", readings));
			start.UseShellExecute = false;
			start.RedirectStandardInput = true;
			start.RedirectStandardOutput = true;
			process = Process.Start(start);
			process.OutputDataReceived += (sender, e) => { if (e.Data != null) { lock (lines) { lines.Add(e.Data); } } };
			process.BeginOutputReadLine();
			Assert.True(WaitFor(connection + ": listening"));
			// Listen opens a TCP or UDP port just after it says so.
			if (connection.StartsWith("TCP:") || connection.StartsWith("UDP:"))
			{
				int port = int.Parse(connection.Substring(connection.LastIndexOf(':') + 1));
				Assert.True(Loopback.Eventually(() => Loopback.Taken(connection.StartsWith("UDP"), port)));
			}
		}

		public bool WaitFor(string line)
		{
			return Loopback.Eventually(() => { lock (lines) { return lines.Contains(line); } });
		}

		// The first line that holds text, null when none does within the wait.
		public string Find(string text)
		{
			string found = null;
			Loopback.Eventually(() => { lock (lines) { found = lines.Find(l => l.Contains(text)); } return found != null; });
			return found;
		}

		public void Stop()
		{
			process.StandardInput.Close();
		}

		public void Kill()
		{
			process.Kill();
			process.WaitForExit();
		}

		public void Dispose()
		{
			try
			{
				process.StandardInput.Close();
			}
			catch (IOException)
			{
			}
			if (!process.WaitForExit(10000))
			{
				process.Kill();
			}
			process.Dispose();
		}
	}
}
