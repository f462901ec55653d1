using UnityEngine;
using PixelCrushers.DialogueSystem;
using PixelCrushers.DialogueSystem.UFPS;

/// <summary>
/// Loads a different level when clicked. Before loading, it resets the dialogue
/// database, keeping all loaded databases, and tells any FPSyncLuaPlayerOnLoadLevel
/// in the scene not to apply Lua on the next level load.
/// </summary>
public class LoadLevelReverDatabase : MonoBehaviour
{
    [Tooltip("Name of scene to load.")]
    public string levelName;

    private void OnClick()
    {
        // An empty or null name does nothing: no flag is set, no reset happens and no scene loads.
        if (!string.IsNullOrEmpty(levelName))
        {
            var fpLuaPartner = GameObject.FindObjectOfType<FPSyncLuaPlayerOnLoadLevel>(); //为了连接问题，应该适配UFPS加载机制
            // The flag must be set before loading so the sync component skips reapplying saved Lua
            // variables when the new scene starts.
            if (fpLuaPartner != null) fpLuaPartner.dontApplyLuaNextLoadLevel = true;
            DialogueManager.ResetDatabase(DatabaseResetOptions.KeepAllLoaded);
            Application.LoadLevel(levelName);
        }
    }
}
