/*
 * Exception whose Message property always returns one fixed text for every instance.
 */
using System;
namespace MelriVo.Common
{
	public class IniFileReaderNotInitializedException : ApplicationException
	{
		public override string Message
		{
			get
			{
				return ("The IniFileReader instance has not been properly initialized.");
			}
		}
	}
}
