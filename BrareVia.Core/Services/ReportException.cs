/*
 * Exception that carries only a message, defaulting to "Report Exception".
 */
using System;
namespace BrareVia.Core.Services
{
	public class ReportException : Exception
	{
        public ReportException(string message = "Report Exception") : base(message)
        {
        }
    }
}
