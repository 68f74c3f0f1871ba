/*
 * Declares the callback signatures for starting, resetting, reading and pulling column values from
 * named data streams, plus three message severity levels.
 */
namespace SoltaLor.PdfReports
{
	/// <summary>
	/// Besides the returned flag, the item count comes back through the ref parameter.
	/// </summary>
	public delegate bool InitializeDataStreamCallback(string parentDataStream, string dataStreamName, ref int itemsCount);

	public delegate void ResetDataStreamCallback(string dataStreamName);

	public delegate bool ReadDataCallback(string dataStreamName);

	public delegate string RequestStringDataCallback(string dataStreamName, string columnName);

	public delegate byte[] RequestBinaryDataCallback(string dataStreamName, string columnName);

	public enum LoggingLevel
	{
		LogNotice,
		LogWarning,
		LogError
	}
}
