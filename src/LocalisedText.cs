/*
 * Registers English display text with Jotunn's localization for this mod's build pieces and for
 * the prompts shown on its doors, windows, portcullis and elevator. Keys starting with "piece_fb_"
 * name build pieces, and keys starting with "text_fb_" hold interaction prompts. The plugin calls
 * AddLocalisations once from its Awake, before the piece-adding handlers run.
 */
using System.Collections.Generic;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using Jotunn.Configs;
using Jotunn;
using UnityEngine;

namespace ZensaNix
{
    /// <summary>
    /// Holds only static members and is never instantiated in the shown code.
    /// </summary>
    internal class LocalisedText
    {

        /// <summary>
        /// The static initializer runs the first time the class is touched, which is the plugin's
        /// call to AddLocalisations; the BepInDependency on Jotunn has Jotunn loaded before then.
        /// </summary>
        public static CustomLocalization Localization = LocalizationManager.Instance.GetLocalization();
        /// <summary>
        /// Adds a single English dictionary; it adds no other language.
        /// </summary>
        public static void AddLocalisations()
        {
            // Keys are grouped as walls, gates and bridges, then the shelter, houses, Viking
            // houses, doorways and doors, and finally the interaction prompts. Each key must be
            // unique, because the collection initializer calls Dictionary.Add, which throws on a
            // duplicate key.
            Localization.AddTranslation("English", new Dictionary<string, string>
            {
                {"piece_fb_wall_end", "Fortress Wall End" },
                {"piece_fb_wall", "Fortress Wall"  },
                {"piece_fb_wall_stair_left", "Fortress Wall Stair Left" },
                {"piece_fb_wall_stair_right", "Fortress Wall Stair Right" },
                {"piece_fb_wall_corner", "Fortress Wall Corner" },
                {"piece_fb_wall_cross", "Fortress Wall Cross"  },
                {"piece_fb_wall_tjunction", "Fortress Wall T-Junction" },
                {"piece_fb_wall_tower", "Fortress Wall Tower" },
                {"piece_fb_wall_portcullis", "Fortress Wall Portcullis" },
                {"piece_fb_portcullis", "Portcullis Gate" },
                {"piece_fb_wall_gateway", "Fortress Wall Gateway" },
                {"piece_fb_wall_gates", "Wall Gate" },
                {"piece_fb_bridge_01", "Roofed Wood Bridge"  },
                {"piece_fb_bridge_02", "Wood Bridge" },
                {"piece_fb_bridge_stairs", "Bridge Stairs" },


                {"piece_fb_shelter_01", "Shelter" },

                {"piece_fb_house_01", "House 01" },
                {"piece_fb_house_02", "House 02" },
                {"piece_fb_house_03", "House 03" },
                {"piece_fb_house_04", "House 04" },

                {"piece_fb_viking_house_01", "Viking House 01" },
                {"piece_fb_viking_house_02", "Viking House 02" },
                {"piece_fb_viking_house_03", "Viking House 03" },
                {"piece_fb_viking_house_04", "Viking House 04" },
                {"piece_fb_viking_house_05", "Viking House 05" },
                {"piece_fb_viking_house_06", "Viking House 06" },
                {"piece_fb_viking_house_07", "Viking House 07" },
                {"piece_fb_viking_house_08", "Viking House 08" },

                {"piece_fb_wood_doorway_01", "Wood Doorway 01" },
                {"piece_fb_wood_doorway_02", "Wood Doorway 02" },
                {"piece_fb_wood_doorway_03", "Wood Doorway 03" },

                {"piece_fb_wood_door_01", "Wood Door 01" },
                {"piece_fb_wood_door_02", "Wood Door 02" },
                {"piece_fb_wood_door_03", "Wood Door 03" },

                {"text_fb_door", "Door"  },
                {"text_fb_window", "Window" },
                {"text_fb_window_open", "Open" },
                {"text_fb_window_close", "Close" },
                {"text_fb_portcullis_up", "Lower Portcullis" },
                {"text_fb_portcullis_down", "Raise Portcullis" },
                {"text_fb_user_elevator", "User Elevator" },

            });

        }
    }
}
