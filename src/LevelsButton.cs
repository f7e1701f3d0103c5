using UnityEngine;

namespace EVP
{
    /// <summary>
    /// The level select button. It keeps the number of the chosen level, from 1, for level_secimi
    /// to read when the level scene wakes.
    /// </summary>
    public class LevelsButton : MonoBehaviour
    {
        public static int LevelIndex;
    }
}
