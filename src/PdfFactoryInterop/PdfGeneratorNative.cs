/*
 * Declares the managed side of a native PDF generator library. The library pulls data from managed
 * code through delegate callbacks and calls them back with stream and column names. The other
 * entry points start and stop the generator, attach a template, generate output and configure
 * logging. All entry points use Cdecl, and strings cross as ANSI pointers. Each registered
 * delegate must stay referenced while the native side may call it; otherwise the garbage collector
 * can collect it.
 */
using System;
using System.Runtime.InteropServices;
using SoltaLor.PdfReports;

namespace PdfFactoryInterop;

internal sealed class PdfGeneratorNative
{
	public delegate void ProgressCallback(float progress);

	/// <summary>
	/// The result argument is marshaled in and out, so the callback can write a value back into the
	/// native caller's variable as well as return an int.
	/// </summary>
	public delegate int InitializeDataStreamCallback([In][MarshalAs(UnmanagedType.LPStr)] string dataStreamName, [In][MarshalAs(UnmanagedType.LPStr)] string parentDataStreamName, [In][Out] ref int result);

	/// <summary>
	/// The returned pointer is read by the native side after the callback returns, so the memory it
	/// points to must outlive the call; its byte count goes back through length.
	/// </summary>
	public delegate IntPtr RequestDataCallback([MarshalAs(UnmanagedType.LPStr)] string dataStreamName, [MarshalAs(UnmanagedType.LPStr)] string columnName, [In][Out] ref int length);

	public delegate int ReadDataCallback([MarshalAs(UnmanagedType.LPStr)] string dataStreamName);

	[DllImport("PdfFactory.dll", EntryPoint = "SetResetDataStreamCallback", CallingConvention = CallingConvention.Cdecl)]
	public static extern void SetResetDataStreamCallback([In][MarshalAs(UnmanagedType.FunctionPtr)] ResetDataStreamCallback callback);

	[DllImport("PdfFactory.dll", EntryPoint = "SetRequestDataCallback", CallingConvention = CallingConvention.Cdecl)]
	public static extern void SetRequestDataCallback([In][MarshalAs(UnmanagedType.FunctionPtr)] RequestDataCallback callback);

	[DllImport("PdfFactory.dll", EntryPoint = "SetReadDataCallback", CallingConvention = CallingConvention.Cdecl)]
	public static extern void SetReadDataCallback([In][MarshalAs(UnmanagedType.FunctionPtr)] ReadDataCallback callback);

	[DllImport("PdfFactory.dll", EntryPoint = "SetInitializeDataStreamCallback", CallingConvention = CallingConvention.Cdecl)]
	public static extern void SetInitializeDataStreamCallback([In][MarshalAs(UnmanagedType.FunctionPtr)] InitializeDataStreamCallback callback);

	[DllImport("PdfFactory.dll", EntryPoint = "InitializeGenerator", CallingConvention = CallingConvention.Cdecl)]
	public static extern short InitializeGenerator([In][MarshalAs(UnmanagedType.LPStr)] string firstParameter, [In][MarshalAs(UnmanagedType.LPStr)] string secondParameter);

	[DllImport("PdfFactory.dll", EntryPoint = "ShutdownGenerator", CallingConvention = CallingConvention.Cdecl)]
	public static extern void ShutdownGenerator();

	[DllImport("PdfFactory.dll", EntryPoint = "AttachTemplateFromFile", CallingConvention = CallingConvention.Cdecl)]
	public static extern int AttachTemplateFromFile([In][MarshalAs(UnmanagedType.LPStr)] string fileName);

	/// <summary>
	/// The native side reads length bytes from data, so length must not exceed data.Length.
	/// </summary>
	[DllImport("PdfFactory.dll", EntryPoint = "AttachTemplateFromMemory", CallingConvention = CallingConvention.Cdecl)]
	public static extern int AttachTemplateFromMemory([In] byte[] data, int length);

	[DllImport("PdfFactory.dll", EntryPoint = "GenerateToFile", CallingConvention = CallingConvention.Cdecl)]
	public static extern int GenerateToFile([In][MarshalAs(UnmanagedType.LPStr)] string fileName);

	/// <summary>
	/// Returns an unmanaged pointer and writes the byte count into length; the bytes must be
	/// copied, for example with Marshal.Copy, before managed code can use them.
	/// </summary>
	[DllImport("PdfFactory.dll", EntryPoint = "GenerateToMemory", CallingConvention = CallingConvention.Cdecl)]
	public static extern IntPtr GenerateToMemory([In][Out] ref int length);

	/// <summary>
	/// Both flags are 16-bit values to match the native short parameters.
	/// </summary>
	[DllImport("PdfFactory.dll", EntryPoint = "SetLogging", CallingConvention = CallingConvention.Cdecl)]
	public static extern void SetLogging(short loggingEnabled, short logLevel, [In][MarshalAs(UnmanagedType.LPStr)] string logFileName);
}
