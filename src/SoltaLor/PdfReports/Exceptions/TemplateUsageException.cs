/*
 * Exception for template misuse, built from a message and optionally from the underlying cause.
 */
using System;

namespace SoltaLor.PdfReports.Exceptions;

public class TemplateUsageException : Exception
{
	public TemplateUsageException(string message)
		: base(message)
	{
	}

	public TemplateUsageException(string message, Exception innerException)
		: base(message, innerException)
	{
	}
}
