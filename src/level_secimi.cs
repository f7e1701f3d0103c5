/*
 * Builds the playfield for the level number held in the static LevelsButton.LevelIndex when this
 * component wakes. Awake places one level prefab from lvl. A chain of sixty equality tests then
 * picks the city backdrop for that number and repaints a fixed subset of the shared c_color
 * materials through SetColor. Levels come in runs that share a city prefab, and each level has its
 * own colour recipe, so two levels on the same city can still look different. Only after all of
 * this is the t_spawner object switched on, so whatever it starts meets a scene that already holds
 * the level and the new colours.
 */
using UnityEngine;

namespace EVP
{   
    /// <summary>
    /// Has no public methods. All of its work is done in the Unity message Awake, with SetColor as
    /// its only helper.
    /// </summary>
    public class level_secimi : MonoBehaviour
    {
        /// <summary>
        /// Level prefabs are indexed from zero while LevelIndex counts from one, so level 1 uses
        /// lvl[0] and level 60 uses lvl[59]. The array needs at least LevelIndex entries, or the
        /// placement in Awake throws.
        /// </summary>
        public GameObject[] lvl;
        /// <summary>
        /// City backdrop prefabs. Awake reads slots 0 to 7 in blocks of levels: 1 to 5 and 21 to 25
        /// use slot 0, 6 to 10 and 26 to 30 use slot 1, 11 to 15 and 31 to 35 use slot 2, 16 to 20
        /// and 36 to 40 use slot 3, 41 to 45 use slot 4, 46 to 50 use slot 5, 51 to 54 use slot 6,
        /// and 55 to 60 use slot 7.
        /// </summary>
        public GameObject[] city;
        /// <summary>
        /// Materials recoloured per level. Levels 1 to 40 touch slots 0 to 6, and levels 41 to 60
        /// also touch slot 7, so the array needs eight entries before any level past 40 is loaded.
        /// Because the Material objects themselves are changed, every renderer sharing one shows
        /// the new colour. A slot that a level does not set keeps whatever colour it last had.
        /// </summary>
        public Material[] c_color;
        /// <summary>
        /// Object switched on at the end of Awake. It must be assigned in the inspector, or that
        /// final call throws.
        /// </summary>
        public GameObject t_spawner;
        private int r_num;
        private int car_index;

/// <summary>
/// Runs once when this component's object is loaded, before its Start. The level number is read
/// only here, so changing LevelsButton.LevelIndex afterwards has no effect on the scene already
/// built.
/// </summary>
void Awake() {
    // A LevelIndex below 1 places nothing and recolours nothing, but the spawner below is still
    // switched on.
    if (LevelsButton.LevelIndex >0) {
         // The prefab is placed at the world origin with no rotation, whatever its own stored
         // transform. The index shift means LevelIndex 3 instantiates lvl[2]. An index beyond the
         // array's end throws here, which ends Awake before the spawner is turned on.
         Instantiate(lvl[LevelsButton.LevelIndex-1], new Vector3(0f, 0f, 0f), Quaternion.identity);
         // The tests below are separate ifs rather than an else chain, so all sixty are checked.
         // Since they compare one value against distinct constants, at most one block runs. An
         // index above 60 that still fits lvl gets its level prefab but no city and no colour
         // changes.
         if (LevelsButton.LevelIndex == 1) {
             Instantiate(city[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
             // Color32 takes bytes from 0 to 255 and is converted to a float Color for the
             // material, dividing each channel by 255. So 0, 120, 255 becomes roughly (0, 0.47,
             // 1.0). Every call in this file passes alpha 255, which is fully opaque.
             SetColor(c_color[0], 0, 120, 255, 255);
             SetColor(c_color[3], 0, 65, 255, 255);
         }
         if (LevelsButton.LevelIndex == 2) {
             // Level 2 reuses the city from level 1 and repaints only slot 4. Slots 0 and 3 keep
             // whatever values were last written to them, so their look depends on what ran before
             // and not only on this block.
             Instantiate(city[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[4], 174, 184, 0, 255);
           }
         if (LevelsButton.LevelIndex == 3) {
             Instantiate(city[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[6], 70, 70, 70, 255);
         }
         if (LevelsButton.LevelIndex == 4) {
             Instantiate(city[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 185, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
        }
         if (LevelsButton.LevelIndex == 5) {
             Instantiate(city[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[3], 255, 185, 0, 255);
             SetColor(c_color[4], 200, 200, 200, 255);
             SetColor(c_color[6], 100, 190, 70, 255);
         }
         if (LevelsButton.LevelIndex == 6) {
             // From level 6 the backdrop switches to city[1], which stays in use through level 10.
             Instantiate(city[1], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[2], 204, 206, 162, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
         }
         if (LevelsButton.LevelIndex == 7) {
             Instantiate(city[1], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[3], 0, 65, 255, 255);
             SetColor(c_color[4], 200, 200, 200, 255);
             SetColor(c_color[5], 140, 140, 140, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
          }
         if (LevelsButton.LevelIndex == 8) {
             Instantiate(city[1], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[2], 160, 110, 80, 255);
             SetColor(c_color[3], 220, 220, 220, 255);
         }
         if (LevelsButton.LevelIndex == 9) {
             Instantiate(city[1], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[3], 0, 65, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 100, 190, 70, 255);
         }
         if (LevelsButton.LevelIndex == 10) {
             Instantiate(city[1], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 120, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 70, 70, 70, 255);
         }
         if (LevelsButton.LevelIndex == 11) {
             // Levels 11 to 15 move to city[2].
             Instantiate(city[2], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[2], 160, 110, 80, 255);
             SetColor(c_color[4], 200, 200, 200, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 100, 190, 70, 255);
         }
         if (LevelsButton.LevelIndex == 12) {
             Instantiate(city[2], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             SetColor(c_color[1], 25, 65, 255, 255);
             SetColor(c_color[3], 220, 220, 220, 255);
             SetColor(c_color[5], 140, 140, 140, 255);
         }
         if (LevelsButton.LevelIndex == 13) {
             Instantiate(city[2], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 25, 65, 255, 255);
             SetColor(c_color[3], 255, 185, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 70, 70, 70, 255);
         }
         if (LevelsButton.LevelIndex == 14) {
             Instantiate(city[2], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[3], 255, 185, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 70, 70, 70, 255);
         }
         if (LevelsButton.LevelIndex == 15) {
             Instantiate(city[2], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 0, 0, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 255, 0, 0, 255);
         }
         if (LevelsButton.LevelIndex == 16) {
             // Levels 16 to 20 use city[3], closing the first pass over the first four city
             // prefabs.
             Instantiate(city[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 120, 255, 255);
             SetColor(c_color[2], 200, 200, 200, 255);
             SetColor(c_color[3], 0, 65, 255, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 140, 140, 140, 255);
         }
         if (LevelsButton.LevelIndex == 17) {
             Instantiate(city[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[2], 204, 206, 162, 255);
             SetColor(c_color[3], 220, 220, 220, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
         }
         if (LevelsButton.LevelIndex == 18) {
             Instantiate(city[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[2], 204, 206, 162, 255);
             SetColor(c_color[3], 0, 65, 255, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 70, 70, 70, 255);
         }
          if (LevelsButton.LevelIndex == 19) {
             Instantiate(city[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 0, 0, 255);
             SetColor(c_color[1], 255, 185, 0, 255);
             SetColor(c_color[3], 255, 185, 0, 255);
             SetColor(c_color[4], 200, 200, 200, 255);
             SetColor(c_color[5], 140, 140, 140, 255);
          }
          if (LevelsButton.LevelIndex == 20) {
             Instantiate(city[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
          }
             if (LevelsButton.LevelIndex == 21) {
             // From level 21 the cycle over city[0] to city[3] starts again in blocks of five. The
             // colour recipes now set six or seven slots, where levels 1 to 20 set between one and
             // six.
             Instantiate(city[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 160, 110, 80, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
          }
          if (LevelsButton.LevelIndex == 22) {
             Instantiate(city[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 0, 0, 255);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[2], 160, 110, 80, 255);
             SetColor(c_color[3], 255, 185, 0, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
         }
         if (LevelsButton.LevelIndex == 23) {
             Instantiate(city[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
             // Each slot draws from a small set of repeated RGB triples. For example, 0, 70, 150
             // goes into slot 0 here and in levels 4, 8 and 13, so changing one shared shade means
             // editing every block that uses it.
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 220, 220, 220, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
         }
         if (LevelsButton.LevelIndex == 24) {
             Instantiate(city[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 0, 0, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[3], 0, 65, 255, 255);
             SetColor(c_color[4], 200, 200, 200, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 100, 190, 70, 255);
         }
         if (LevelsButton.LevelIndex == 25) {
             Instantiate(city[0], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 120, 255, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
         }
         if (LevelsButton.LevelIndex == 26) {
             Instantiate(city[1], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 255, 185, 0, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
         }
         if (LevelsButton.LevelIndex == 27) {
             Instantiate(city[1], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 120, 255, 255);
             SetColor(c_color[1], 255, 185, 0, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 220, 220, 220, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 100, 190, 70, 255);
         }
         if (LevelsButton.LevelIndex == 28) {
             Instantiate(city[1], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 140, 140, 140, 255);
         }
         if (LevelsButton.LevelIndex == 29) {
             Instantiate(city[1], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[2], 160, 110, 80, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 140, 140, 140, 255);
         }
         if (LevelsButton.LevelIndex == 30) {
             Instantiate(city[1], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
         }
         // Levels 31 to 40 set all seven of slots 0 to 6. From here to level 40, no slot below 7
         // carries a colour over from an earlier level.
         if (LevelsButton.LevelIndex == 31) {
             Instantiate(city[2], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 120, 255, 255);
             SetColor(c_color[1], 25, 65, 255, 255);
             SetColor(c_color[2], 204, 206, 162, 255);
             SetColor(c_color[3], 220, 220, 220, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 70, 70, 70, 255);
         }
         if (LevelsButton.LevelIndex == 32) {
             Instantiate(city[2], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[2], 200, 200, 200, 255);
             SetColor(c_color[3], 0, 65, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 255, 0, 0, 255);
         }
         if (LevelsButton.LevelIndex == 33) {
             Instantiate(city[2], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 255, 185, 0, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
         }
         if (LevelsButton.LevelIndex == 34) {
             Instantiate(city[2], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 100, 190, 70, 255);
         }
         if (LevelsButton.LevelIndex == 35) {
             Instantiate(city[2], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 255, 185, 0, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
         }
        if (LevelsButton.LevelIndex == 36) {
             // city[3] serves levels 36 to 40, the last use of the first four city prefabs.
             Instantiate(city[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 0, 65, 255, 255);
             SetColor(c_color[4], 200, 200, 200, 255);
             SetColor(c_color[5], 140, 140, 140, 255);
             SetColor(c_color[6], 255, 0, 0, 255);
         }
         if (LevelsButton.LevelIndex == 37) {
             Instantiate(city[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
         }
         if (LevelsButton.LevelIndex == 38) {
             Instantiate(city[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[2], 200, 200, 200, 255);
             SetColor(c_color[3], 0, 65, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 255, 0, 0, 255);
         }
         if (LevelsButton.LevelIndex == 39) {
             Instantiate(city[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             // Level 39 sets slot 2 before slot 1. Each call writes a different material, so the
             // order of calls within a block does not change the result.
             SetColor(c_color[2], 204, 206, 162, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
         }
         if (LevelsButton.LevelIndex == 40) {
             Instantiate(city[3], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 140, 140, 140, 255);
             SetColor(c_color[6], 70, 70, 70, 255);
         }
         if (LevelsButton.LevelIndex == 41) {
             // Levels 41 to 45 bring in city[4] and the first writes to c_color[7]. The blocks go
             // back to setting only some slots, so any of slots 0 to 6 left untouched keep the
             // colours last written to them. Level 43, for instance, changes only slots 5, 6 and
             // 7.
             Instantiate(city[4], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 200, 200, 200, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 0, 0, 255, 255);
         }
          if (LevelsButton.LevelIndex == 42) {
             Instantiate(city[4], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 70, 70, 70, 255);
             SetColor(c_color[7], 255, 140, 30, 255);
         }
         if (LevelsButton.LevelIndex == 43) {
             Instantiate(city[4], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[5], 140, 140, 140, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 255, 0, 0, 255);
         }
         if (LevelsButton.LevelIndex == 44) {
             Instantiate(city[4], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 25, 65, 255, 255);
             SetColor(c_color[2], 160, 110, 80, 255);
             SetColor(c_color[3], 220, 220, 220, 255);
             SetColor(c_color[7], 70, 70, 70, 255);
         }
          if (LevelsButton.LevelIndex == 45) {
             Instantiate(city[4], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[1], 25, 65, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 255, 140, 30, 255);
         }
         if (LevelsButton.LevelIndex == 46) {
             // city[5] covers levels 46 to 50. Levels 46 and 47 pass exactly the same seven
             // colours, so they differ only in their lvl prefab.
             Instantiate(city[5], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 70, 70, 70, 255);
         }
          if (LevelsButton.LevelIndex == 47) {
             Instantiate(city[5], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 70, 70, 70, 255);
         }
         if (LevelsButton.LevelIndex == 48) {
             Instantiate(city[5], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 0, 0, 255, 255);
         }
         if (LevelsButton.LevelIndex == 49) {
             Instantiate(city[5], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 70, 70, 70, 255);
         }
         if (LevelsButton.LevelIndex == 50) {
             Instantiate(city[5], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[3], 255, 185, 0, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 255, 140, 30, 255);
         }
         if (LevelsButton.LevelIndex == 51) {
             // city[6] serves a run of four, levels 51 to 54, one fewer than the other city runs.
             Instantiate(city[6], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[4], 200, 200, 200, 255);
             SetColor(c_color[6], 255, 0, 0, 255);
             SetColor(c_color[7], 70, 70, 70, 255);
         }
         if (LevelsButton.LevelIndex == 52) {
             Instantiate(city[6], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[7], 255, 140, 30, 255);
        }
         if (LevelsButton.LevelIndex == 53) {
             Instantiate(city[6], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 120, 255, 255);
             SetColor(c_color[1], 255, 0, 0, 255);
             SetColor(c_color[2], 160, 110, 80, 255);
             SetColor(c_color[3], 220, 220, 220, 255);
             SetColor(c_color[7], 0, 0, 255, 255);
         }
        if (LevelsButton.LevelIndex == 54) {
             Instantiate(city[6], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[1], 25, 65, 255, 255);
             SetColor(c_color[2], 160, 110, 80, 255);
             SetColor(c_color[3], 220, 220, 220, 255);
             SetColor(c_color[4], 174, 184, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[7], 70, 70, 70, 255);
         }
         if (LevelsButton.LevelIndex == 55) {
             // The last city prefab, city[7], covers the six levels 55 to 60, so the city array
             // needs eight entries.
             Instantiate(city[7], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 185, 0, 255);
             SetColor(c_color[4], 200, 200, 200, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 0, 0, 255, 255);
         }
          if (LevelsButton.LevelIndex == 56) {
             Instantiate(city[7], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             SetColor(c_color[2], 204, 206, 162, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 255, 140, 30, 255);
         }
         if (LevelsButton.LevelIndex == 57) {
             Instantiate(city[7], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[2], 80, 110, 160, 255);
             SetColor(c_color[3], 0, 200, 255, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 0, 0, 255, 255);
         }
          if (LevelsButton.LevelIndex == 58) {
             Instantiate(city[7], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 255, 207, 28, 255);
             SetColor(c_color[1], 25, 65, 255, 255);
             SetColor(c_color[2], 200, 200, 200, 255);
             SetColor(c_color[3], 0, 65, 255, 255);
             SetColor(c_color[4], 255, 0, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 255, 0, 0, 255);
         }
          if (LevelsButton.LevelIndex == 59) {
             // Level 59 sets only slots 0, 5 and 7. The other five materials show whichever
             // colours were written to them before.
             Instantiate(city[7], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 120, 255, 255);
             SetColor(c_color[5], 255, 0, 0, 255);
             SetColor(c_color[7], 255, 140, 30, 255);
         }
           // Level 60 is the highest number with a block. No test exists for any larger value.
           if (LevelsButton.LevelIndex == 60) {
             Instantiate(city[7], new Vector3(0f, 0f, 0f), Quaternion.identity);
             SetColor(c_color[0], 0, 70, 150, 255);
             SetColor(c_color[1], 255, 140, 40, 255);
             SetColor(c_color[2], 160, 110, 80, 255);
             SetColor(c_color[3], 255, 185, 0, 255);
             SetColor(c_color[5], 0, 140, 255, 255);
             SetColor(c_color[6], 40, 85, 255, 255);
             SetColor(c_color[7], 70, 70, 70, 255);
         }
    }
    
    // Activating the spawner last means that, if it starts inactive, the components on it wake and
    // enable only after the level, the city and the colours are in place.
    t_spawner.SetActive(true);
    }

/// <summary>
/// Writes one RGBA colour, given as bytes, into a named colour property of the given material and
/// returns nothing. The change is made on the Material object passed in, not on a per-renderer
/// copy, so it shows on every renderer using that material.
/// </summary>
private void SetColor(Material mat, byte r, byte g, byte b, byte a) {
    // The colour only shows if the material's shader reads a property with this exact name.
    // Color32 converts implicitly to Color, so 255, 185, 0 is stored as about (1.0, 0.73, 0.0).
    mat.SetColor("_DiffuseColor", new Color32(r, g, b, a));
      }
  }
 }
