using System;

namespace TelraFen
{
	// Strings of the ISDS bindings, by resource id: service URL and operation names.
	internal static class StringResources
	{
		public static string Get(int id)
		{
			switch (id)
			{
				case -1787047178: return "https://ws1.mojedatovaschranka.cz/DS/DsManage";
				case -1787047366: return "GetOwnerInfoFromLogin";
				case -1787047386: return "GetUserInfoFromLogin";
				case -1787047359: return "ChangeISDSPassword";
				case -1787047318: return "GetPasswordInfo";
				// Any id not listed throws rather than yielding null, so callers must pass only
				// these ids.
				default: throw new ArgumentOutOfRangeException("id");
			}
		}
	}
}
