/*
 * Checks what waking level_secimi does for a chosen LevelsButton.LevelIndex. Each test sets the
 * index before the wake, because the wake reads it. It then builds a fresh scene with
 * Program.MakeScene and compares three things: the clones Program.Wake reports as newly placed,
 * the materials' _DiffuseColor, and whether the traffic spawner is active.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace EVP.Tests
{
    /// <summary>
    /// Wakes level_secimi on the start's scene as the engine does. LevelsButton.LevelIndex is
    /// static, so every test that sets it stays in this class, where none run in parallel.
    /// </summary>
    public class LevelSelectTests
    {
        /// <summary>
        /// Keeps the creation order Wake returns, so the expected arrays list the layout clone
        /// before the city clone.
        /// </summary>
        static string[] Names(GameObject[] placed)
        {
            return placed.Select(g => g.name).ToArray();
        }

        [Fact]
        public void LevelPlacesItsLayoutAndCityAndRecoloursItsMaterials()
        {
            LevelsButton.LevelIndex = 12;
            level_secimi level = Program.MakeScene(60);
            // Wake diffs the scene before and after switching on, so objects earlier tests left in
            // the static scene are not counted.
            GameObject[] placed = Program.Wake(level);

            Assert.Equal(new[] { "level 12(Clone)", "city 2(Clone)" }, Names(placed));
            Assert.All(placed, g => Assert.Equal(new Vector3(0f, 0f, 0f), g.transform.position));
            // Materials 0, 1, 3 and 5 are expected to be recoloured; the colours are written as
            // byte channels over 255.
            Assert.Equal(new Color(1f, 207f / 255f, 28f / 255f, 1f), level.c_color[0].GetColor("_DiffuseColor"));
            Assert.Equal(new Color(25f / 255f, 65f / 255f, 1f, 1f), level.c_color[1].GetColor("_DiffuseColor"));
            Assert.Equal(new Color(220f / 255f, 220f / 255f, 220f / 255f, 1f), level.c_color[3].GetColor("_DiffuseColor"));
            Assert.Equal(new Color(140f / 255f, 140f / 255f, 140f / 255f, 1f), level.c_color[5].GetColor("_DiffuseColor"));
            // Material 2 keeps the white that MakeScene gave it.
            Assert.Equal(Color.white, level.c_color[2].GetColor("_DiffuseColor"));
            Assert.True(level.t_spawner.activeSelf);
        }

        [Theory]
        [InlineData(-1)]
        [InlineData(0)]
        public void LevelBelowOnePlacesNothingButSwitchesOnTheSpawner(int levelIndex)
        {
            LevelsButton.LevelIndex = levelIndex;
            level_secimi level = Program.MakeScene(60);
            GameObject[] placed = Program.Wake(level);

            // Indexes 0 and -1 place no clone and leave every material white.
            Assert.Empty(placed);
            Assert.All(level.c_color, m => Assert.Equal(Color.white, m.GetColor("_DiffuseColor")));
            Assert.True(level.t_spawner.activeSelf);
        }

        [Theory]
        [InlineData(1, 0)]
        [InlineData(6, 1)]
        [InlineData(11, 2)]
        [InlineData(16, 3)]
        [InlineData(21, 0)]
        [InlineData(41, 4)]
        [InlineData(46, 5)]
        [InlineData(51, 6)]
        [InlineData(55, 7)]
        public void EachRunOfLevelsPlacesItsCity(int levelIndex, int cityIndex)
        {
            // Each row pairs a level with its expected city; level 21 pairs with city 0 again, so
            // the city does not simply rise with the level.
            LevelsButton.LevelIndex = levelIndex;
            GameObject[] placed = Program.Wake(Program.MakeScene(60));

            Assert.Equal(new[] { "level " + levelIndex + "(Clone)", "city " + cityIndex + "(Clone)" }, Names(placed));
        }

        [Fact]
        public void LevelAboveSixtyPlacesOnlyItsLayout()
        {
            LevelsButton.LevelIndex = 61;
            // The scene needs 61 layout prefabs for level 61 to exist; no city clone is expected.
            GameObject[] placed = Program.Wake(Program.MakeScene(61));

            Assert.Equal(new[] { "level 61(Clone)" }, Names(placed));
        }
    }
}
