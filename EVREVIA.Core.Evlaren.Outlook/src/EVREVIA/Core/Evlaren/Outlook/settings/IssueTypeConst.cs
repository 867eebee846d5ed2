/*
 * Names the issue type codes; only the values 1 and 3 are defined.
 */
namespace EVREVIA.Core.Evlaren.Outlook.settings
{
	public static class IssueTypeConst
	{
		public enum ISSUE_TYPE
		{
			Incidencia = 1,
			Llamada = 3
		}
	}
}
