/*
 * Loads building-piece prefabs from the plugin's two asset bundles, rwpieces and rwpiecesnew,
 * gives them game sound effects and registers them with Jotunn's PieceManager in the hammer's
 * ZensaNix category. AddPieces drives everything. It first runs SetupGamePrefabs, which wraps
 * sound prefabs from Jotunn's prefab cache in EffectLists held in static fields, then calls one
 * Add method per piece. Each Add method loads a prefab by name, builds a PieceConfig with
 * recoverable requirements, wraps both in a CustomPiece, sets effects on the prefab's components
 * and passes the piece to PieceManager.Instance.AddPiece. The effect fields must be filled before
 * any Add method runs.
 */
using BepInEx;
using BepInEx.Bootstrap;
using HarmonyLib;
using System;
using UnityEngine;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using ZensaNix;
using Object = UnityEngine.Object;

namespace ZensaNix
{
    /// <summary>
    /// Registers every piece of the ZensaNix build tab. All members are static, so the effect lists
    /// and the two scratch fields below are shared by every registration method in the class.
    /// </summary>
    public class RW_Pieces
    {
        /// <summary>
        /// Place effect for wood pieces. SetupGamePrefabs builds it once, and the Add methods
        /// assign this same instance to many prefabs. Editing the list's contents therefore changes
        /// every wood piece at once, while assigning a new list to the field later reaches no
        /// prefab that was already set up.
        /// </summary>
        public static EffectList buildWood;
        /// <summary>
        /// Destroy and hit effects for the wood pieces that override their WearNTear effects: the
        /// stepladder, the wood floors and angled floors, and the animal signs. Wood walls, the
        /// display case and the double doors leave those effects as their prefabs define them.
        /// </summary>
        public static EffectList breakWood;
        public static EffectList hitWood;
        /// <summary>
        /// Stone place effect, used by the castle pieces, every large wall except the gate, and the
        /// roads. The castle floors and all roads except the support also take breakStone and
        /// hitStone on their WearNTear.
        /// </summary>
        public static EffectList buildStone;
        public static EffectList breakStone;
        public static EffectList hitStone;
        /// <summary>
        /// The metal lists are built in SetupGamePrefabs from sfx_build_hammer_metal and
        /// sfx_metal_blocked. The blocked sound fills both the break list and the hit list, each in
        /// its own list object.
        /// </summary>
        public static EffectList buildMetal;
        public static EffectList breakMetal;
        public static EffectList hitMetal;
        /// <summary>
        /// Door sounds. AddLargeWallGate is the only method here that reads these, and it assigns
        /// them to its Door component's open and close effects.
        /// </summary>
        public static EffectList doorOpen;
        public static EffectList doorClose;
        public static EffectList addFuel;
        /// <summary>
        /// Scratch slot for the prefab being set up. The castle, large wall, tree, hedge and road
        /// methods overwrite it at the start of each call instead of using a local. After AddPieces
        /// returns it still holds the last prefab loaded, rp_road_support, so its value only ever
        /// means "the most recent piece".
        /// </summary>
        public static GameObject _gameObject;
        /// <summary>
        /// Scratch slot for the CustomPiece that belongs to _gameObject, overwritten in the same
        /// way. Each method is done with it before returning, so no method depends on the value an
        /// earlier one left behind.
        /// </summary>
        public static CustomPiece _customPiece;


        /// <summary>
        /// Registers the whole tab in one pass. Apart from the shared effect lists, each call below
        /// handles one prefab from start to finish and uses nothing another call produced. The
        /// pieces reach PieceManager in the listed order: protectors and furniture, wood floors and
        /// walls, signs, stone castle pieces, large walls with their marble, mossy, ice and lava
        /// variants, trees, hedges and roads.
        /// </summary>
        public static void AddPieces()
        {
            // This call must come first. The Add methods copy the static effect references into
            // prefab components at the moment they run, and until this call those fields are null.
            // A piece added earlier would keep null effects even after setup ran.
            SetupGamePrefabs();
            // Five protector variants, each paid for with a different mix of mushrooms, all built
            // at the workbench.
            AddMonsterProtector10m();
            AddMonsterProtector25m();
            AddMonsterProtector50m();
            AddMonsterProtector75m();
            AddMonsterProtector100m();
            AddDisplaycase();
            AddStepladders();
            AddDoubleDoors();
            // Wood floors and angled floors come from rwpieces, and the wood walls after them from
            // rwpiecesnew.
            AddFloor1x1();
            AddFloor2x2();
            AddFloor4x4();
            AddFloor8x8();
            AddFloorCorner1x1();
            AddFloorCorner2x2();
            AddWall1x1();
            AddWall2x2();
            AddWall4x4();
            AddWall8x8();
            // The animal signs share a single recipe and differ only in their asset names.
            AddAsksvinSign();
            AddLoxSign();
            AddBlackBearSign();
            AddBrownBearSign();
            AddBoarSign();
            AddRazorBackSign();
            AddDarkhornSign();
            AddProwlerSign();
            AddFoxSign();
            AddWolfSign();
            AddChickenSign();
            // Stone pieces from here on need the stonecutter, except the large gate, which needs
            // the forge.
            AddCastleWall();
            AddCastleTower();
            AddCastleGateway();
            AddCastleFloor2x2();
            AddCastleFloor4x4();
            AddCastleFloor8x8();
            AddLargeWall();
            AddLargeWallCorner();
            AddLargeWallCross();
            AddLargeWallTjunction();
            AddLargeWallStairs();
            AddLargeWallStairsReverse();
            AddLargeWallGateway();
            AddLargeWallTower();
            AddLargeWallEnd();
            AddLargeWallGlass();
            AddLargeWallGate();
            AddLargeWallMarble();
            AddLargeWallStairsMarble();
            AddLargeWallStairsMarbleReverse();
            AddLargeWallGatewayMarble();
            AddLargeWallTowerMarble();
            AddLargeWallCornerMarble();
            AddLargeWallMarbleGlass();
            AddLargeWallMossy();
            AddLargeWallStairsMossy();
            AddLargeWallStairsMossyReverse();
            AddLargeWallGatewayMossy();
            AddLargeWallTowerMossy();
            AddLargeWallCornerMossy();
            AddLargeWallIce();
            AddLargeWallStairsIce();
            AddLargeWallStairsIceReverse();
            AddLargeWallGatewayIce();
            AddLargeWallTowerIce();
            AddLargeWallCornerIce();
            AddLargeWallIceGlass();
            AddLargeWallLava();
            AddLargeWallStairsLava();
            AddLargeWallStairsLavaReverse();
            AddLargeWallGatewayLava();
            AddLargeWallTowerLava();
            AddLargeWallCornerLava();
            // Trees and hedges set no crafting station in their configs.
            AddOakTree();
            AddAshwoodTree();
            AddAncientTree();
            AddFirTreeSmall();
            AddFirTreeMedium();
            AddFirTreeLarge();
            AddFirTreeMassive();
            AddPineTree();
            AddWillowTree();
            AddSakuraTree01();
            AddSakuraTree02();
            AddSakuraTree03();
            AddSakuraTree04();
            AddMapleTree01();
            AddMapleTree02();
            AddHedgeStraight();
            AddHedgeAngle15();
            AddHedgeAngle45();
            AddHedgeAngle90();
            AddHedgeArch();
            AddHedgeHalfH();
            AddHedgeHalfV();
            AddHedgeQuarter();
            // Roads use the stonecutter and load from rwpiecesnew.
            AddRoadStraight();
            AddRoadAngled();
            AddRoadCurved();
            AddRoadCross();
            AddRoadTjunction();
            AddRoadLjunction();
            AddRoadSupport();
        }



        /// <summary>
        /// Looks up nine sound prefabs by their game names in Jotunn's PrefabManager.Cache and
        /// wraps each one in a one-entry EffectList. That gives eleven lists, stored in the static
        /// fields. The lookups happen only here, and the Add methods reuse the resulting lists.
        /// This method therefore has to run once the game's prefabs can be found in the cache and
        /// before any piece is set up.
        /// </summary>
        public static void SetupGamePrefabs()
        {
            // Wood building, breaking and hitting each have their own game prefab.
            GameObject woodBuildPrefab = PrefabManager.Cache.GetPrefab<GameObject>("sfx_build_hammer_wood");
            GameObject woodBreakPrefab = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_break");
            GameObject woodHitPrefab = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_hit");

            // No stone break prefab is fetched here. rockHitPrefab later serves both the stone
            // break list and the stone hit list.
            GameObject rockBuildPrefab = PrefabManager.Cache.GetPrefab<GameObject>("sfx_build_hammer_stone");
            GameObject rockHitPrefab = PrefabManager.Cache.GetPrefab<GameObject>("sfx_rock_hit");

            // The metal blocked sound is likewise the single prefab behind both the metal break
            // list and the metal hit list.
            GameObject metalBuildPrefab = PrefabManager.Cache.GetPrefab<GameObject>("sfx_build_hammer_metal");
            GameObject metalBlockedPrefab = PrefabManager.Cache.GetPrefab<GameObject>("sfx_metal_blocked");

            // The door open and close prefabs are fetched now, but they are only wrapped at the
            // end of this method.
            GameObject dooropen = PrefabManager.Cache.GetPrefab<GameObject>("sfx_door_open");
            GameObject doorclose = PrefabManager.Cache.GetPrefab<GameObject>("sfx_door_close");

            // Each list holds a one-entry EffectData array whose only field set is m_prefab. The
            // other EffectData fields keep whatever defaults their type gives them, so each event
            // uses exactly one prefab.
            buildWood = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = woodBuildPrefab
                    }
                }
            };

            breakWood = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = woodBreakPrefab
                    }
                }
            };

            hitWood = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = woodHitPrefab
                    }
                }
            };

            buildStone = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = rockBuildPrefab
                    }
                }
            };

            // Castle floors and roads hand this list to WearNTear.m_destroyedEffect, so destroying
            // one of them plays the same prefab as hitting it.
            breakStone = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = rockHitPrefab
                    }
                }
            };

            // hitStone is a separate list object from breakStone even though both point at
            // rockHitPrefab. Either list can be edited without affecting the other.
            hitStone = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = rockHitPrefab
                    }
                }
            };

            buildMetal = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = metalBuildPrefab
                    }
                }
            };

            // The metal break list wraps the blocked prefab, the same prefab that hitMetal wraps
            // below.
            breakMetal = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = metalBlockedPrefab
                    }
                }
            };

            // hitMetal is a separate object from breakMetal, even though both share
            // metalBlockedPrefab.
            hitMetal = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = metalBlockedPrefab
                    }
                }
            };

            // The door lists are built last, and only AddLargeWallGate assigns them.
            doorOpen = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = dooropen
                    }
                }
            };

            doorClose = new EffectList
            {
                m_effectPrefabs = new EffectList.EffectData[]
                {
                    new EffectList.EffectData
                    {
                        m_prefab = doorclose
                    }
                }
            };
        }


        //////////////// MONSTER PROTECTORS
        public static void AddMonsterProtector10m()
        {
            // Red protector, loaded from rwpiecesnew. All five protector methods share this shape
            // and differ only in their prefab and mushroom cost. Each one needs the workbench and
            // costs 2 Wood plus mushrooms, and every requirement has Recover set, so the materials
            // come back when the piece is removed.
            GameObject monsterprotectorred = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_monster_protector_red_new");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            // piece_workbench is the game's prefab name for the required crafting station. The
            // _HammerPieceTable name puts the piece in the hammer's build menu, and Category
            // chooses the ZensaNix tab there.
            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            // Red costs 2 Wood and 10 Mushroom, 12 items in total.
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 2, Recover = true},
                new RequirementConfig {Item = "Mushroom", Amount = 10, Recover = true}
            };

            // Passing true as the second argument lets Jotunn resolve mock references in the
            // prefab. The large walls, the willow, sakura and maple trees, and the hedges pass
            // false instead. The prefab edits that follow happen after the CustomPiece exists but
            // before AddPiece hands the piece to the manager.
            customPiece1 = new CustomPiece(monsterprotectorred, true, config1);

            // The place sound is set on the prefab's Piece component, so the prefab must carry
            // one. Every method in this class sets m_placeEffect, to buildWood for wood-style
            // pieces and to buildStone for stone ones.
            monsterprotectorred.GetComponent<Piece>().m_placeEffect = buildWood;

            // Searches the prefab's hierarchy depth-first for a child named nomonsters and reads
            // its EffectArea. The prefab must contain that child with that component, because the
            // chained call uses the result directly.
            EffectArea effect = Utils
                .FindChild(monsterprotectorred.transform, "nomonsters", Utils.IterativeSearchType.DepthFirst)
                .GetComponent<EffectArea>();

            // The status name and its hash both come from the same literal, so they always agree.
            // Changing one without the other would split them. GetStableHashCode gives the same
            // number for the same string on every run, unlike string.GetHashCode.
            effect.m_statusEffect = "NoMonstersStatus";
            effect.m_statusEffectHash = "NoMonstersStatus".GetStableHashCode();


            // Hands the finished CustomPiece to Jotunn's PieceManager singleton. This is the last
            // step in every Add method, after all prefab edits are made.
            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddMonsterProtector25m()
        {
            // Yellow protector. The steps match the red one, with MushroomYellow in place of
            // Mushroom.
            GameObject monsterprotectoryellow =
                ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_monster_protector_yellow_new");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            // 2 Wood and 10 MushroomYellow, both recovered.
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 2, Recover = true},
                new RequirementConfig {Item = "MushroomYellow", Amount = 10, Recover = true}
            };

            customPiece1 = new CustomPiece(monsterprotectoryellow, true, config1);
            monsterprotectoryellow.GetComponent<Piece>().m_placeEffect = buildWood;

            EffectArea effect = Utils
                .FindChild(monsterprotectoryellow.transform, "nomonsters", Utils.IterativeSearchType.DepthFirst)
                .GetComponent<EffectArea>();

            effect.m_statusEffect = "NoMonstersStatus";
            effect.m_statusEffectHash = "NoMonstersStatus".GetStableHashCode();


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddMonsterProtector50m()
        {
            // Blue protector, again following the red protector's steps.
            GameObject monsterprotectorblue =
                ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_monster_protector_blue_new");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            // 2 Wood and 10 MushroomBlue.
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 2, Recover = true},
                new RequirementConfig {Item = "MushroomBlue", Amount = 10, Recover = true}
            };

            customPiece1 = new CustomPiece(monsterprotectorblue, true, config1);
            monsterprotectorblue.GetComponent<Piece>().m_placeEffect = buildWood;

            EffectArea effect = Utils
                .FindChild(monsterprotectorblue.transform, "nomonsters", Utils.IterativeSearchType.DepthFirst)
                .GetComponent<EffectArea>();

            effect.m_statusEffect = "NoMonstersStatus";
            effect.m_statusEffectHash = "NoMonstersStatus".GetStableHashCode();


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddMonsterProtector75m()
        {
            // Green protector, the first one with three requirements.
            GameObject monsterprotectorgreen =
                ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_monster_protector_green_new");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            // The green cost combines the blue and yellow recipes with the Wood counted once: 2
            // Wood, 10 MushroomBlue and 10 MushroomYellow, 22 items in all.
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 2, Recover = true},
                new RequirementConfig {Item = "MushroomBlue", Amount = 10, Recover = true},
                new RequirementConfig {Item = "MushroomYellow", Amount = 10, Recover = true}
            };

            customPiece1 = new CustomPiece(monsterprotectorgreen, true, config1);
            monsterprotectorgreen.GetComponent<Piece>().m_placeEffect = buildWood;

            EffectArea effect = Utils
                .FindChild(monsterprotectorgreen.transform, "nomonsters", Utils.IterativeSearchType.DepthFirst)
                .GetComponent<EffectArea>();

            effect.m_statusEffect = "NoMonstersStatus";
            effect.m_statusEffectHash = "NoMonstersStatus".GetStableHashCode();


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddMonsterProtector100m()
        {
            // Purple protector, also with three requirements.
            GameObject monsterprotectorpurple =
                ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_monster_protector_purple_new");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            // The blue protector's cost paired with the red protector's mushroom: 2 Wood, 10
            // MushroomBlue and 10 Mushroom, again 22 items.
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 2, Recover = true},
                new RequirementConfig {Item = "MushroomBlue", Amount = 10, Recover = true},
                new RequirementConfig {Item = "Mushroom", Amount = 10, Recover = true}
            };

            customPiece1 = new CustomPiece(monsterprotectorpurple,true, config1);
            monsterprotectorpurple.GetComponent<Piece>().m_placeEffect = buildWood;

            EffectArea effect = Utils
                .FindChild(monsterprotectorpurple.transform, "nomonsters", Utils.IterativeSearchType.DepthFirst)
                .GetComponent<EffectArea>();

            effect.m_statusEffect = "NoMonstersStatus";
            effect.m_statusEffectHash = "NoMonstersStatus".GetStableHashCode();


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddDisplaycase()
        {
            // Display case from rwpiecesnew. It is the one workbench piece here paid only in
            // RoundLog, 10 of them.
            GameObject displayCase = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("mm_displaycase");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 10, Recover = true}
            };

            customPiece1 = new CustomPiece(displayCase, true, config1);
            // Only the place effect changes. No WearNTear or other component is touched, so the
            // hit and destroy effects stay as the prefab defines them.
            displayCase.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(customPiece1);
        }


        public static void AddStepladders()
        {
            // The stepladder loads from the rwpieces bundle. Asset names are looked up per bundle,
            // so moving a prefab to the other bundle also means changing which plugin field this
            // line reads.
            GameObject stepladder = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("rp_stepladder");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            // 6 Wood, recovered on removal.
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 6, Recover = true}
            };

            customPiece1 = new CustomPiece(stepladder, true, config1);
            stepladder.GetComponent<Piece>().m_placeEffect = buildWood;

            // The prefab must carry a WearNTear. Its destroy and hit effects are replaced with the
            // shared wood lists, the same instances that the floors and signs use.
            WearNTear wearNTear = stepladder.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }


        public static void AddDoubleDoors()
        {
            // Double doors from rwpiecesnew.
            GameObject doubledoors = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_double_doors");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            // 12 Wood. No Door or WearNTear effects are set in this method, so only the place
            // sound comes from this class.
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 12, Recover = true}
            };

            customPiece1 = new CustomPiece(doubledoors, true, config1);
            doubledoors.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(customPiece1);
        }


        ////////////////////
        // WOOD FLOOR
        public static void AddFloor1x1()
        {
            // 1x1 wood floor. The four square floors load from rwpieces and cost 2, 4, 8 and 16
            // Wood from 1x1 to 8x8. The cost grows with edge length rather than area: an 8x8
            // covers 64 times the 1x1's area for 8 times the Wood.
            GameObject floor11 = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("rp_wood_floor_1x1");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 2, Recover = true}
            };
            
            customPiece1 = new CustomPiece(floor11, true, config1);
            floor11.GetComponent<Piece>().m_placeEffect = buildWood;

            // Destroy and hit effects take the shared wood lists, so the floor prefab must carry a
            // WearNTear for this lookup to work.
            WearNTear wearNTear = floor11.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }


        public static void AddFloor2x2()
        {
            // 2x2 floor, 4 Wood, twice the 1x1 cost. The steps are otherwise identical to
            // AddFloor1x1.
            GameObject floor22 = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("rp_wood_floor_2x2");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 4, Recover = true}
            };

            customPiece1 = new CustomPiece(floor22, true, config1);
            floor22.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = floor22.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }


        public static void AddFloor4x4()
        {
            // 4x4 floor, 8 Wood. Apart from that amount, only the asset name and local variable
            // differ from the smaller floors.
            GameObject floor44 = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("rp_wood_floor_4x4");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 8, Recover = true}
            };

            customPiece1 = new CustomPiece(floor44, true, config1);
            floor44.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = floor44.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddFloor8x8()
        {
            // 8x8 floor, 16 Wood, the same price as the 8x8 wood wall.
            GameObject floor88 = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("rp_wood_floor_8x8");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 16, Recover = true}
            };

            customPiece1 = new CustomPiece(floor88, true, config1);
            floor88.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = floor88.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }


        public static void AddFloorCorner1x1()
        {
            // Angled floors cost the same as the square floor of matching size: 2 Wood for the 1x1
            // here and 4 for the 2x2. They also get the same wood WearNTear effects.
            GameObject floorcorner11 = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("rp_wood_angle_floor_1x1");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(floorcorner11, true, config1);
            floorcorner11.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = floorcorner11.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddFloorCorner2x2()
        {
            // 2x2 angled floor, 4 Wood. It matches AddFloor2x2 apart from the asset name.
            GameObject floorcorner22 = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("rp_wood_angle_floor_2x2");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 4, Recover = true}
            };

            customPiece1 = new CustomPiece(floorcorner22, true, config1);
            floorcorner22.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = floorcorner22.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }

        ////////////////////
        //WALL WOOD
        public static void AddWall1x1()
        {
            // Wood walls come from rwpiecesnew, while wood floors come from rwpieces. Walls set
            // only the place effect; their hit and destroy effects stay as the prefab defines
            // them.
            GameObject wood11 = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_wood_wall_1x1");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            // Walls follow the floor pricing, 2, 4, 8 and 16 Wood from 1x1 to 8x8, and they also
            // need the workbench.
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(wood11, true, config1);
            wood11.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddWall2x2()
        {
            // 2x2 wall, 4 Wood. The steps are the same as AddWall1x1.
            GameObject wood22 = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_wood_wall_2x2");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 4, Recover = true}
            };

            customPiece1 = new CustomPiece(wood22, true, config1);
            wood22.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddWall4x4()
        {
            // 4x4 wall, 8 Wood, again with only the place effect set.
            GameObject wood44 = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_wood_wall_4x4");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 8, Recover = true}
            };

            customPiece1 = new CustomPiece(wood44, true, config1);
            wood44.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddWall8x8()
        {
            // 8x8 wall, costing 16 Wood.
            GameObject wood88 = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_wood_wall_8x8");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 16, Recover = true}
            };

            customPiece1 = new CustomPiece(wood88, true, config1);
            wood88.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(customPiece1);
        }


        //////////////////////////////
        // SIGNS
        public static void AddAsksvinSign()
        {
            // Asksvin sign. Every animal sign uses the same recipe at the workbench: 2 RoundLog
            // and 2 FineWood, both recovered, plus the wood place, destroy and hit effects. All
            // signs load from rwpieces except the chicken sign.
            GameObject signasksvin = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_asksvin_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signasksvin, true, config1);
            signasksvin.GetComponent<Piece>().m_placeEffect = buildWood;

            // Each sign prefab must carry a WearNTear, whose effects are replaced with the shared
            // wood lists.
            WearNTear wearNTear = signasksvin.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }


        public static void AddLoxSign()
        {
            // Lox sign, from rwpieces.
            GameObject signlox = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_lox_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signlox, true, config1);
            signlox.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = signlox.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }


        public static void AddBlackBearSign()
        {
            // Black bear sign, with the same recipe and effects as the asksvin sign.
            GameObject signblackbear = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_black_bear_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signblackbear, true, config1);
            signblackbear.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = signblackbear.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }


        public static void AddBrownBearSign()
        {
            // Brown bear sign. Its prefab is distinct from the black bear's, but the recipe is
            // identical.
            GameObject signbrownbear = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_brown_bear_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signbrownbear, true, config1);
            signbrownbear.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = signbrownbear.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddBoarSign()
        {
            // Boar sign, from rwpieces, with the shared sign recipe.
            GameObject signboar = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_boar_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signboar, true, config1);
            signboar.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = signboar.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddRazorBackSign()
        {
            // Razorback sign. Its asset name is mm_razorback_sign, even though the method name
            // spells it RazorBack.
            GameObject signrazorback = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_razorback_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signrazorback, true, config1);
            signrazorback.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = signrazorback.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddDarkhornSign()
        {
            // Darkhorn sign, with the shared sign recipe and wood effects.
            GameObject signdarkhorn = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_darkhorn_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signdarkhorn, true, config1);
            signdarkhorn.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = signdarkhorn.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddProwlerSign()
        {
            // Prowler sign, with the shared sign recipe and wood effects.
            GameObject signprowler = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_prowler_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signprowler, true, config1);
            signprowler.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = signprowler.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddFoxSign()
        {
            // Fox sign, with the shared sign recipe and wood effects.
            GameObject signfox = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_fox_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signfox, true, config1);
            signfox.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = signfox.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddWolfSign()
        {
            // Wolf sign, the last of the signs read from rwpieces.
            GameObject signwolf = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_wolf_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signwolf, true, config1);
            signwolf.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = signwolf.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;


            PieceManager.Instance.AddPiece(customPiece1);
        }

        public static void AddChickenSign()
        {
            // The chicken sign is the one sign read from rwpiecesnew. The remaining steps match
            // the other signs.
            GameObject signchicken = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("mm_chicken_sign");
            CustomPiece customPiece1;
            PieceConfig config1 = new PieceConfig();

            config1.CraftingStation = "piece_workbench";
            config1.PieceTable = "_HammerPieceTable";
            config1.Category = "ZensaNix";
            config1.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 2, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 2, Recover = true}
            };

            customPiece1 = new CustomPiece(signchicken, true, config1);
            signchicken.GetComponent<Piece>().m_placeEffect = buildWood;

            WearNTear wearNTear = signchicken.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakWood;
            wearNTear.m_hitEffect = hitWood;

            PieceManager.Instance.AddPiece(customPiece1);
        }

        /// <summary>
        /// /////// STONE CASTLES
        /// </summary>
        public static void AddCastleWall()
        {
            // From here on, the methods store the prefab and the CustomPiece in the shared static
            // fields instead of locals. Each method overwrites both before using them, so no call
            // sees stale values, but anything reading _gameObject afterwards only gets the last
            // piece loaded.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_castle_wall");
            PieceConfig pieceConfig = new PieceConfig();

            // Stone pieces need the stonecutter instead of the workbench. The castle wall costs
            // 100 Stone, the most of the three castle structures.
            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 100, Recover = true}
            };

            // The wall, tower and gateway set only their place effect. Their hit and destroy
            // effects stay as the prefab defines them, unlike the castle floors below.
            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddCastleTower()
        {
            // Castle tower, 60 Stone, the cheapest of the three castle structures.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_castle_tower");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 60, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddCastleGateway()
        {
            // Castle gateway, 80 Stone, between the tower and the wall.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_castle_gateway");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 80, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }


        public static void AddCastleFloor2x2()
        {
            // Castle floors cost one Stone per unit of edge length: 2 for the 2x2, 4 for the 4x4
            // and 8 for the 8x8.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_castle_floor_2x2");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 2, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            // Castle floors replace their WearNTear effects with the stone lists. Breaking one
            // therefore plays the rock hit sound, the same prefab that a hit plays.
            WearNTear wearNTear = _gameObject.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakStone;
            wearNTear.m_hitEffect = hitStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddCastleFloor4x4()
        {
            // The 4x4 floor's asset name has no size suffix, unlike its 2x2 and 8x8 siblings. Only
            // the method name carries the size.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_castle_floor");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 4, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            WearNTear wearNTear = _gameObject.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakStone;
            wearNTear.m_hitEffect = hitStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddCastleFloor8x8()
        {
            // 8x8 castle floor, 8 Stone, with the same stone WearNTear effects as the smaller
            // floors.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_castle_floor_8x8");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 8, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            WearNTear wearNTear = _gameObject.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakStone;
            wearNTear.m_hitEffect = hitStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWall()
        {
            // Plain large wall, 300 Stone at the stonecutter. Like the rest of the large-wall
            // family, it sets only its place effect.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            // False as the second argument means Jotunn is not asked to resolve mock references in
            // this prefab. Every large-wall method, including the gate and all the style variants,
            // passes false.
            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallCorner()
        {
            // The corner matches the plain wall at 300 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_corner");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallCross()
        {
            // The cross is the costliest large-wall piece at 500 Stone. By comparison, the
            // T-junction and stairs cost 400, the wall and corner 300, and the end 200.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_cross");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 500, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallTjunction()
        {
            // T-junction, 400 Stone: one step below the cross and one above the straight wall.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_tjunction");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallStairs()
        {
            // The stairs and their reverse both cost 400 Stone and differ only in their asset
            // names.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_stairs");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallStairsReverse()
        {
            // Reverse stairs, 400 Stone, the same cost and settings as the forward stairs.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_stairs_reverse");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallGateway()
        {
            // Gateway, 300 Stone, the same as the plain wall.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_gateway");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallTower()
        {
            // Every style's tower loads from rwpiecesnew, while the rest of the large-wall family
            // comes from rwpieces. Each tower costs 400 Stone.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("mm_large_wall_tower");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallEnd()
        {
            // The end piece is the cheapest large wall at 200 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_end");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 200, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallGlass()
        {
            // The glass wall adds 20 Crystal to the usual 300 Stone, and both are recovered. The
            // marble and ice glass walls use the same recipe.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_glass");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true},
                new RequirementConfig {Item = "Crystal", Amount = 20, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallGate()
        {
            // The large gate is the one large-wall piece built at the forge rather than the
            // stonecutter.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_gate");
            PieceConfig pieceConfig = new PieceConfig();

            // It costs 100 Wood and 10 Iron. Matching the materials, it takes the wood place sound
            // instead of the stone one.
            pieceConfig.CraftingStation = "forge";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 100, Recover = true},
                new RequirementConfig {Item = "Iron", Amount = 10, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            // The gate prefab must carry a Door. Its open and close effects take the shared door
            // lists built in SetupGamePrefabs.
            Door door = _gameObject.GetComponent<Door>();
            door.m_openEffects = doorOpen;
            door.m_closeEffects = doorClose;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallMarble()
        {
            // Marble variants mirror the plain large walls' costs. The wall, gateway and corner
            // cost 300 Stone, the stairs, reverse stairs and tower 400, and the glass wall 300
            // Stone plus 20 Crystal.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_marble");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallStairsMarble()
        {
            // Marble stairs, 400 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_marble_stairs");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallStairsMarbleReverse()
        {
            // Marble reverse stairs, 400 Stone, differing from the forward stairs only in the
            // asset name.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_marble_stairs_reverse");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallGatewayMarble()
        {
            // Marble gateway, 300 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_marble_gateway");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallTowerMarble()
        {
            // Marble tower, read from rwpiecesnew like every other tower.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("mm_large_wall_marble_tower");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallCornerMarble()
        {
            // Marble corner, 300 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_marble_corner");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallMarbleGlass()
        {
            // Marble glass wall, 300 Stone plus 20 Crystal.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_marble_glass");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true},
                new RequirementConfig {Item = "Crystal", Amount = 20, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }


        public static void AddLargeWallMossy()
        {
            // Mossy variants. The wall, gateway and corner cost 300 Stone, and the stairs, reverse
            // stairs and tower 400.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_mossy");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallStairsMossy()
        {
            // Mossy stairs, 400 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_mossy_stairs");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallStairsMossyReverse()
        {
            // Mossy reverse stairs, 400 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_mossy_stairs_reverse");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallGatewayMossy()
        {
            // Mossy gateway, 300 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_mossy_gateway");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallTowerMossy()
        {
            // Mossy tower, from rwpiecesnew.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("mm_large_wall_mossy_tower");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallCornerMossy()
        {
            // Mossy corner, 300 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_mossy_corner");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallIce()
        {
            // Ice variants use the marble pricing, including a glass wall at 300 Stone plus 20
            // Crystal.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_ice");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallStairsIce()
        {
            // Ice stairs, 400 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_ice_stairs");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallStairsIceReverse()
        {
            // Ice reverse stairs, 400 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_ice_stairs_reverse");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallGatewayIce()
        {
            // Ice gateway, 300 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_ice_gateway");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallTowerIce()
        {
            // Ice tower, from rwpiecesnew.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("mm_large_wall_ice_tower");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallCornerIce()
        {
            // Ice corner, 300 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_ice_corner");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallIceGlass()
        {
            // Ice glass wall, 300 Stone plus 20 Crystal, the same as the plain and marble glass
            // walls.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_ice_glass");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true},
                new RequirementConfig {Item = "Crystal", Amount = 20, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallLava()
        {
            // Lava variants use the mossy pricing. The wall, gateway and corner cost 300 Stone,
            // and the stairs, reverse stairs and tower 400.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_lava");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallStairsLava()
        {
            // Lava stairs, 400 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_lava_stairs");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallStairsLavaReverse()
        {
            // Lava reverse stairs, 400 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_lava_stairs_reverse");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallGatewayLava()
        {
            // Lava gateway, 300 Stone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_lava_gateway");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallTowerLava()
        {
            // Lava tower, from rwpiecesnew.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("mm_large_wall_lava_tower");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 400, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddLargeWallCornerLava()
        {
            // Lava corner, 300 Stone, the last large-wall piece registered.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_large_wall_lava_corner");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Stone", Amount = 300, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        //////////// TREES /////////////

        public static void AddOakTree()
        {
            // Oak tree. Trees set only a place effect, using the wood sound.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_oak_tree");
            PieceConfig pieceConfig = new PieceConfig();

            // No CraftingStation is assigned, so the config keeps its default for that field,
            // unlike the wood and stone pieces above.
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 50, Recover = true},
                new RequirementConfig {Item = "FineWood", Amount = 50, Recover = true}
            };

            // The oak, ashwood, ancient, fir and pine trees pass true here. The willow, sakura and
            // maple trees pass false.
            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddAshwoodTree()
        {
            // Ashwood tree, 50 Wood and 50 Blackwood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_ashwood_tree");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 50, Recover = true},
                new RequirementConfig {Item = "Blackwood", Amount = 50, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddAncientTree()
        {
            // The ancient tree is the costliest tree, at 100 Wood plus 100 ElderBark, 200 items in
            // all.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_ancient_tree");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 100, Recover = true},
                new RequirementConfig {Item = "ElderBark", Amount = 100, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddFirTreeSmall()
        {
            // Fir sizes double in price at each step: small 25, medium 50, large 100 and massive
            // 200 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_fir_tree_small");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 25, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddFirTreeMedium()
        {
            // Medium fir, 50 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_fir_tree_medium");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 50, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddFirTreeLarge()
        {
            // Large fir, 100 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_fir_tree_large");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 100, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddFirTreeMassive()
        {
            // Massive fir, 200 Wood. That is the same total item count as the ancient tree, but
            // paid in Wood alone.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_fir_tree_massive");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 200, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddPineTree()
        {
            // The pine tree is paid in RoundLog, 25 of them, instead of Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_pine_tree");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 25, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddWillowTree()
        {
            // The willow also costs RoundLog, 50 of them. It is the first tree passed to
            // CustomPiece with false.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_willow_tree");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "RoundLog", Amount = 50, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddSakuraTree01()
        {
            // The four sakura trees are identical apart from their asset names: 50 Wood each,
            // false for CustomPiece, and the wood place sound.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_sakura_tree_01");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 50, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddSakuraTree02()
        {
            // Second sakura variant, 50 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_sakura_tree_02");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 50, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddSakuraTree03()
        {
            // Third sakura variant, 50 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_sakura_tree_03");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 50, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddSakuraTree04()
        {
            // Fourth sakura variant, 50 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_sakura_tree_04");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 50, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddMapleTree01()
        {
            // The two maple trees follow the sakura pattern, 50 Wood each.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_maple_tree_01");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 50, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddMapleTree02()
        {
            // Second maple variant, 50 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_maple_tree_02");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 50, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        ////////// HEDGES

        public static void AddHedgeStraight()
        {
            // Hedges set no crafting station, pass false to CustomPiece and cost Wood: 8 for the
            // straight, angled and arch pieces, and 4 for each half.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_hedge_straight");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 8, Recover = true}
            };

            // Like the trees, hedges set only the place effect and get the wood sound.
            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddHedgeAngle15()
        {
            // The angled hedges, at 15, 45 and 90 in their names, each cost 8 Wood, the same as
            // the straight piece.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_hedge_angle_15");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 8, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddHedgeAngle45()
        {
            // 45 angle hedge, 8 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_hedge_angle_45");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 8, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddHedgeAngle90()
        {
            // 90 angle hedge, 8 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_hedge_angle_90");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 8, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddHedgeArch()
        {
            // Arch hedge, also 8 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_hedge_arch");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 8, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddHedgeHalfH()
        {
            // Each half piece costs 4 Wood, half of the straight piece's 8.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_hedge_half_horizontal");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 4, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddHedgeHalfV()
        {
            // Vertical half, 4 Wood, the same as the horizontal half.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_hedge_half_vertical");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 4, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

        public static void AddHedgeQuarter()
        {
            // The quarter costs 2 Wood.
            _gameObject = ZensaNixPlugin.rwpieces.LoadAsset<GameObject>("mm_hedge_quarter");
            PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig {Item = "Wood", Amount = 2, Recover = true}
            };

            _customPiece = new CustomPiece(_gameObject, false, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(_customPiece);
        }

      

        ////////////////////////////
            //ROADS///
            ////////////////////////////
            
           public static void AddRoadStraight()
        {
            // Roads load from rwpiecesnew, need the stonecutter and pass true to CustomPiece. The
            // straight, angled, curved and cross pieces cost 8 Stone, the T-junction 6, the
            // L-junction 4 and the support 15.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_road_straight");
             PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig { Item = "Stone", Amount = 8, Recover = true },
            };

            // True here, as with the castle pieces.
            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            // Every road piece except the support replaces its WearNTear effects with the stone
            // lists, so each of those prefabs must carry a WearNTear.
            WearNTear wearNTear = _gameObject.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakStone;
            wearNTear.m_hitEffect = hitStone;


            PieceManager.Instance.AddPiece(_customPiece);
        }

           public static void AddRoadAngled()
        {
            // Angled road, 8 Stone, with the same stone effects as the straight road.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_road_angled");
             PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig { Item = "Stone", Amount = 8, Recover = true },
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            WearNTear wearNTear = _gameObject.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakStone;
            wearNTear.m_hitEffect = hitStone;


            PieceManager.Instance.AddPiece(_customPiece);
        }

           public static void AddRoadCurved()
        {
            // Curved road, 8 Stone.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_road_curved");
             PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig { Item = "Stone", Amount = 8, Recover = true },
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            WearNTear wearNTear = _gameObject.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakStone;
            wearNTear.m_hitEffect = hitStone;


            PieceManager.Instance.AddPiece(_customPiece);
        }

           public static void AddRoadCross()
        {
            // The cross road's asset name is rp_road_x. The T and L junctions likewise use short
            // asset names, rp_road_t and rp_road_l.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_road_x");
             PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig { Item = "Stone", Amount = 8, Recover = true },
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            WearNTear wearNTear = _gameObject.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakStone;
            wearNTear.m_hitEffect = hitStone;


            PieceManager.Instance.AddPiece(_customPiece);
        }

           public static void AddRoadTjunction()
        {
            // T-junction, 6 Stone.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_road_t");
             PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig { Item = "Stone", Amount = 6, Recover = true },
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            WearNTear wearNTear = _gameObject.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakStone;
            wearNTear.m_hitEffect = hitStone;


            PieceManager.Instance.AddPiece(_customPiece);
        }

           public static void AddRoadLjunction()
        {
            // L-junction, 4 Stone, the cheapest road piece.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_road_l");
             PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig { Item = "Stone", Amount = 4, Recover = true },
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            WearNTear wearNTear = _gameObject.GetComponent<WearNTear>();
            wearNTear.m_destroyedEffect = breakStone;
            wearNTear.m_hitEffect = hitStone;


            PieceManager.Instance.AddPiece(_customPiece);
        }

           public static void AddRoadSupport()
        {
            // The support is the costliest road piece at 15 Stone. It is also the last piece
            // AddPieces registers, so it is the value left in _gameObject and _customPiece.
            _gameObject = ZensaNixPlugin.rwpiecesnew.LoadAsset<GameObject>("rp_road_support");
             PieceConfig pieceConfig = new PieceConfig();

            pieceConfig.CraftingStation = "piece_stonecutter";
            pieceConfig.PieceTable = "_HammerPieceTable";
            pieceConfig.Category = "ZensaNix";
            pieceConfig.Requirements = new[]
            {
                new RequirementConfig { Item = "Stone", Amount = 15, Recover = true },
            };

            _customPiece = new CustomPiece(_gameObject, true, pieceConfig);
            _gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            // The support skips the WearNTear step, so its hit and destroy effects stay as the
            // prefab defines them.
            PieceManager.Instance.AddPiece(_customPiece);
        }

        
    }
}
