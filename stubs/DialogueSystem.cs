// Stand-in for the Dialogue System: it keeps the last reset option asked.
using UnityEngine;

namespace PixelCrushers.DialogueSystem
{
	public enum DatabaseResetOptions { KeepAllLoaded }

	public static class DialogueManager
	{
		public static DatabaseResetOptions? lastReset;

		public static void ResetDatabase(DatabaseResetOptions options) { lastReset = options; }
	}
}

namespace PixelCrushers.DialogueSystem.UFPS
{
	public class FPSyncLuaPlayerOnLoadLevel : MonoBehaviour
	{
		public bool dontApplyLuaNextLoadLevel;
	}
}
