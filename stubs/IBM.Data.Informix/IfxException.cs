// Stand-in for the IBM Informix .NET provider's IfxException. Own code: Message holds the stand-in
// server's (SQLite's) error text.
using System;
using System.Data.Common;

namespace IBM.Data.Informix
{
	public class IfxException : DbException
	{
		public IfxException(string pMessage, Exception pInner = null) : base(pMessage, pInner)
		{
		}
	}
}
