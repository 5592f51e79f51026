/*
 * A BepInEx plugin that, on Awake, applies the assembly's Harmony patches and binds four config
 * values. A postfix on MenuPlayerListed.Update then reads those values every frame to place each
 * lobby entry in a grid and rescale it. It does nothing outside the lobby menu. The postfix reads
 * statics that Awake assigns after PatchAll.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;

namespace ShowMoreLobbyPlayers
{
    [BepInPlugin("com.repo.kr.ShowMoreLobbyPlayers", "ShowMoreLobbyPlayers", "1.0.2")]
    public class ModBehaviour : BaseUnityPlugin
    {
        private Harmony harmony;
        static ManualLogSource Log;

        static ConfigEntry<int> ColumnMax;
        static ConfigEntry<float> ColumnGap;
        static ConfigEntry<float> LineGap;
        static ConfigEntry<float> Scale;

        void Awake()
        {
            this.harmony = new Harmony("com.repo.kr.ShowMoreLobbyPlayers");
            harmony.PatchAll();
            // The 6–10 range keeps ColumnMax nonzero for the division and modulo in the postfix.
            ColumnMax = Config.Bind("ShowMoreLobbyPlayers", "ColumnMax", 7, new ConfigDescription("Maximum number per row", new AcceptableValueRange<int>(6, 10)));
            ColumnGap = Config.Bind("ShowMoreLobbyPlayers", "ColumnGap", 0f, new ConfigDescription("Column spacing", new AcceptableValueRange<float>(-32f, 32f)));
            LineGap = Config.Bind("ShowMoreLobbyPlayers", "LineGap", 320f, new ConfigDescription("Line spacing", new AcceptableValueRange<float>(0f, 640f)));
            Scale = Config.Bind("ShowMoreLobbyPlayers", "Scale", 1f, new ConfigDescription("Scale player list", new AcceptableValueRange<float>(0f, 2f)));
            Log = Logger;
            Log.LogInfo("ShowMoreLobbyPlayers enble");
        }

        [HarmonyPatch(typeof(MenuPlayerListed))]
        public class MenuPlayerListed_Patch
        {
            [HarmonyPatch("Update")]
            [HarmonyPostfix]
            static void Update_Postfix(MenuPlayerListed __instance, int ___listSpot)
            {
                if (__instance == null || !SemiFunc.RunIsLobbyMenu()) return;
                // listSpot picks the grid cell, e.g. spot 9 with ColumnMax 7 and defaults gives
                // column 9/7=1, so x=320, and row 9%7=2, so y=6-27*2=-48; ColumnGap changes the
                // vertical step within a column, LineGap the horizontal step between columns.
                __instance.transform.localPosition = new Vector3(
                    LineGap.Value * (___listSpot / ColumnMax.Value),
                    6 - (27 + ColumnGap.Value) * (___listSpot % ColumnMax.Value),
                    0);
                // Only x and y are scaled.
                __instance.transform.localScale = new Vector3(Scale.Value, Scale.Value, 1);
            }
        }
    }
}
