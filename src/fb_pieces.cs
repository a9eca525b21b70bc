/*
 * Turns prefabs from an asset bundle into buildable hammer pieces and gives them sound and visual
 * effects taken from prefabs already known to PrefabManager.Cache. AddPieces is the single entry
 * path. It first runs AddFX, which looks up effect prefabs by name and wraps each in a static
 * EffectList, and then it calls one Add method per piece. Each Add method loads its prefab from
 * ZensaNixPlugin.fbpieces, builds a CustomPiece with station, table, category and costs, copies
 * the static lists into the prefab's Piece and, for gates and doors, Door component, and then
 * hands the piece to PieceManager. The static lists are the only state the methods share, so AddFX
 * has to finish before any Add method reads them.
 */
using BepInEx;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using UnityEngine;
using static ZensaNix.ZensaNixPlugin;
using Logger = Jotunn.Logger;

namespace ZensaNix
{
    /// <summary>
    /// Registers every prefab from the fbpieces asset bundle as a hammer piece under the "ZensaNix"
    /// category. The static effect lists are built once and shared: several pieces' Piece and Door
    /// components are handed the same EffectList instance. Editing one list object therefore
    /// affects every component that holds it.
    /// </summary>
    class FB_Pieces
    {
        // effect lists
        public static EffectList buildWood;
        /// <summary>
        /// Wood break and hit lists. Like every EffectList field here, they stay null until AddFX
        /// assigns them.
        /// </summary>
        public static EffectList breakWood;
        public static EffectList hitWood;
        /// <summary>
        /// Metal lists. In the Add methods shown, only buildMetal is given to a component, as the
        /// portcullis gate's place effect.
        /// </summary>
        public static EffectList buildMetal;
        public static EffectList breakMetal;
        public static EffectList hitMetal;
        /// <summary>
        /// buildStone is the place effect handed to every fortress wall, stair, junction, tower and
        /// gateway piece below, so all of those components hold this one object.
        /// </summary>
        public static EffectList buildStone;
        public static EffectList breakStone;
        public static EffectList hitStone;
        /// <summary>
        /// Portcullis open and close lists are read by AddPortcullisGate. Inside AddFX, local
        /// GameObjects with the same names hide them.
        /// </summary>
        public static EffectList portcullisOpen;
        public static EffectList portcullisClose;
        /// <summary>
        /// Locked lists for the portcullis, gates and door. AddFX fills them with hit prefabs, and
        /// no separate locked prefab is fetched.
        /// </summary>
        public static EffectList portcullisLocked;
        /// <summary>
        /// Gate lists for AddFortressGates. No local in AddFX shares these names, so they need no
        /// class prefix there.
        /// </summary>
        public static EffectList gateOpen;
        public static EffectList gateClose;
        public static EffectList gateLocked;
        /// <summary>
        /// Door lists for AddWoodDoor01. Like the portcullis fields, these are hidden inside AddFX
        /// by locals of the same name.
        /// </summary>
        public static EffectList doorOpen;
        public static EffectList doorClose;
        public static EffectList doorLocked;
        /// <summary>
        /// The only list with two entries: the torch add-fuel visual and the fire add-fuel sound
        /// belong to one effect.
        /// </summary>
        public static EffectList addFuel;
        // fuel item
        public static ItemDrop fuelResin;

        /// <summary>
        /// Entry point for this class. It fills the shared effect lists, then loads and registers
        /// twenty-nine pieces one by one. Each Add method reads the fbpieces bundle field on
        /// ZensaNixPlugin, so that bundle must be loaded before this runs.
        /// </summary>
        public static void AddPieces()
        {
            AddFX();
            AddFortressWallEnd();
            AddFortressWall();
            AddFortressWallStairLeft();
            AddFortressWallStairRight();
            AddFortressWallCorner();
            AddFortressWallCross();
            AddFortressWallTJunction();
            AddFortressWallTower();
            AddFortressWallPortcullis();
            AddPortcullisGate();
            AddFortressWallGateway();
            AddFortressGates();
            AddBridge01();
            AddBridge02();
            AddBridgeStairs();
            AddShelter01();
            AddHouse01();
            AddHouse02();
            AddHouse03();
            AddHouse04();
            AddVikingHouse01();
            AddVikingHouse02();
            AddVikingHouse03();
            AddVikingHouse04();
            AddVikingHouse05();
            AddVikingHouse06();
            AddVikingHouse07();
            AddVikingHouse08();
            AddWoodDoor01();
        }

        /// <summary>
        /// Looks up each effect prefab in PrefabManager.Cache by exact name and wraps it in a new
        /// single-entry EffectList stored in a static field. It must run before every Add method,
        /// because those copy the field values into components, and a field that is still null
        /// would leave that component with null. Calling it again replaces the field references
        /// with new lists. Components that were assigned earlier keep the old list objects, because
        /// assignment copies the reference and not the list.
        /// </summary>
        public static void AddFX()
        {
            // buildtime effects
            GameObject woodBuild = PrefabManager.Cache.GetPrefab<GameObject>("sfx_build_hammer_wood");
            // Break and hit prefabs are fetched here but feed only the break and hit lists below.
            // The locked lists reuse the hit GameObjects rather than fetching a locked prefab.
            GameObject woodDestroy = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_break");
            GameObject woodHit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_wood_hit");
            GameObject metalBuild = PrefabManager.Cache.GetPrefab<GameObject>("sfx_build_hammer_metal");
            // Metal break and hit use blocked-sound prefabs, since no separate metal break prefab
            // is fetched.
            GameObject metalDestroy = PrefabManager.Cache.GetPrefab<GameObject>("sfx_metal_shield_blocked");
            GameObject metalHit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_metal_blocked");
            GameObject stoneBuild = PrefabManager.Cache.GetPrefab<GameObject>("sfx_build_hammer_stone");
            GameObject stoneDestroy = PrefabManager.Cache.GetPrefab<GameObject>("sfx_rock_destroyed");
            GameObject stoneHit = PrefabManager.Cache.GetPrefab<GameObject>("sfx_rock_hit");
            // From here on inside AddFX, a bare portcullisOpen or portcullisClose means this local
            // GameObject and not the static field. The assignments below therefore need the class
            // prefix.
            GameObject portcullisOpen = PrefabManager.Cache.GetPrefab<GameObject>("sfx_open_portcullis_fb");
            GameObject portcullisClose = PrefabManager.Cache.GetPrefab<GameObject>("sfx_close_portcullis_fb");
            GameObject darkWoodOpen = PrefabManager.Cache.GetPrefab<GameObject>("sfx_darkwood_door_open");
            GameObject darkWoodClose = PrefabManager.Cache.GetPrefab<GameObject>("sfx_darkwood_door_close");
            // doorOpen and doorClose also hide static fields of the same name until AddFX returns.
            GameObject doorOpen = PrefabManager.Cache.GetPrefab<GameObject>("sfx_door_open");
            GameObject doorClose = PrefabManager.Cache.GetPrefab<GameObject>("sfx_door_close");
            // The torch visual and the fire sound are combined into the single addFuel list at the
            // end.
            GameObject woodtorchEffect = PrefabManager.Cache.GetPrefab<GameObject>("vfx_walltorch_addFuel");
            GameObject fireSFX = PrefabManager.Cache.GetPrefab<GameObject>("sfx_FireAddFuel");

            // hammer effects
            buildWood = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = woodBuild } } };
            // Each list gets a fresh EffectData array with one entry whose only set field is
            // m_prefab. All other EffectData settings keep their default values.
            breakWood = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = woodDestroy } } };
            hitWood = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = woodHit } } };

            // The metal lists follow the same one-entry shape as the wood ones, built from the
            // three metal GameObjects above.
            buildMetal = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = metalBuild } } };
            breakMetal = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = metalDestroy } } };
            hitMetal = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = metalHit } } };

            // The stone lists use the rock destroyed and rock hit prefabs for breaking and
            // hitting.
            buildStone = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = stoneBuild } } };
            breakStone = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = stoneDestroy } } };
            hitStone = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = stoneHit } } };

            // The FB_Pieces prefix is required. Without it the name resolves to the local
            // GameObject, and assigning an EffectList to a GameObject variable does not compile.
            FB_Pieces.portcullisOpen = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = portcullisOpen } } };
            FB_Pieces.portcullisClose = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = portcullisClose } } };
            // The locked list holds the same metalHit GameObject as hitMetal, but in its own
            // array. Replacing entries in hitMetal's array does not change this list.
            portcullisLocked = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = metalHit } } };

            // Gate sounds come from the dark wood door prefabs, so the fortress gates open and
            // close with the same sounds as those doors.
            gateOpen = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = darkWoodOpen } } };
            gateClose = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = darkWoodClose } } };
            gateLocked = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = woodHit } } };

            // Same shadowing as the portcullis lines. Without the prefix these would assign to the
            // local doorOpen and doorClose GameObjects and fail to compile.
            FB_Pieces.doorOpen = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = doorOpen } } };
            FB_Pieces.doorClose = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = doorClose } } };
            // gateLocked and doorLocked both play the woodHit GameObject but are separate
            // EffectList objects, so one can be changed without touching the other.
            doorLocked = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = woodHit } } };

            // Two EffectData entries, with the torch visual at index 0 and the fire sound at index
            // 1. This is the one list here that carries a visual prefab as well as a sound.
            addFuel = new EffectList { m_effectPrefabs = new EffectList.EffectData[] { new EffectList.EffectData() { m_prefab = woodtorchEffect }, new EffectList.EffectData() { m_prefab = fireSFX } } };
            // GetComponent is called straight on the lookup result. If the Resin lookup yields
            // null, the call throws and AddFX stops here, and the exception leaves AddPieces
            // before any Add method runs. The lists assigned above stay set, but fuelResin does
            // not.
            fuelResin = PrefabManager.Cache.GetPrefab<GameObject>("Resin").GetComponent<ItemDrop>();
        }

        /// <summary>
        /// Every Add method below follows the same pattern. It loads the prefab by its bundle asset
        /// name, which must match exactly. It wraps the prefab in a CustomPiece with a crafting
        /// station, the hammer piece table, the "ZensaNix" category and its material costs. It then
        /// sets the place sound on the loaded prefab and passes the piece to PieceManager. Every
        /// cost in this file has Recover set, so deconstructing a piece refunds its materials.
        /// </summary>
        public static void AddFortressWallEnd()
        {
            // The string is the asset's name inside the bundle. If the bundle has no asset by that
            // name, LoadAsset yields null and this method fails before AddPiece, so the piece is
            // not registered.
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_wall_end");
            // fixReference is true for the stone, gate, shelter, house and door pieces. Only the
            // three bridge pieces pass false.
            CustomPiece fortressWallEnd = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Stone", Amount = 200, Recover = true }
                    }
                });
            // GetComponent must find a Piece on the prefab, otherwise this assignment throws. The
            // step sits between building the CustomPiece and AddPiece, so the prefab is edited
            // before it is handed over.
            gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            // Adding the piece is the last step, so all component edits on the prefab are done
            // before PieceManager receives it.
            PieceManager.Instance.AddPiece(fortressWallEnd);
        }

        /// <summary>
        /// Plain wall segment costing 300 Stone. The corner, portcullis wall and gateway cost the
        /// same.
        /// </summary>
        public static void AddFortressWall()
        {
            // Each method loads its own asset name. Two methods with the same string would
            // register the same prefab twice.
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_wall");
            CustomPiece fortressWall = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Stone", Amount = 300, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(fortressWall);
        }

        /// <summary>
        /// The left and right stair walls differ only in asset name and local name. Both cost 400
        /// Stone at the stonecutter.
        /// </summary>
        public static void AddFortressWallStairLeft()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_wall_stair_left");
            CustomPiece fortressWallStairLeft = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Stone", Amount = 400, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(fortressWallStairLeft);
        }

        /// <summary>
        /// Mirror of AddFortressWallStairLeft. Each method builds its own RequirementConfig, so a
        /// cost change in one stair is not applied to the other.
        /// </summary>
        public static void AddFortressWallStairRight()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_wall_stair_right");
            CustomPiece fortressWallStairRight = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Stone", Amount = 400, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(fortressWallStairRight);
        }

        /// <summary>
        /// Corner piece, 300 Stone, with the stone place sound.
        /// </summary>
        public static void AddFortressWallCorner()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_wall_corner");
            CustomPiece fortressWallCorner = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Stone", Amount = 300, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(fortressWallCorner);
        }

        /// <summary>
        /// The costliest stone-only piece here at 500 Stone, compared with 400 for the T-junction
        /// and 300 for the straight wall.
        /// </summary>
        public static void AddFortressWallCross()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_wall_cross");
            CustomPiece fortressWallCross = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Stone", Amount = 500, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(fortressWallCross);
        }

        /// <summary>
        /// T-junction, 400 Stone, the same as each stair wall and the stone part of the tower.
        /// </summary>
        public static void AddFortressWallTJunction()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_wall_tjunction");
            CustomPiece fortressWallTJunction = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Stone", Amount = 400, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(fortressWallTJunction);
        }

        /// <summary>
        /// The only fortress wall piece with a second material: 400 Stone plus 20 RoundLog, both
        /// refunded. Its place effect is still buildStone, not the wood sound.
        /// </summary>
        public static void AddFortressWallTower()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_wall_tower");
            CustomPiece fortressWallTower = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Stone", Amount = 400, Recover = true },
                        new RequirementConfig { Item = "RoundLog", Amount = 20, Recover = true }
                    }
                });
            // Both requirement entries are set in the PieceConfig above. The place effect depends
            // on none of them.
            gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(fortressWallTower);
        }

        /// <summary>
        /// This wall piece sets only a place effect. The Door edits belong to the separate
        /// fb_fortress_portcullis piece registered next.
        /// </summary>
        public static void AddFortressWallPortcullis()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_wall_portcullis");
            CustomPiece fortressWallPortcullis = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Stone", Amount = 300, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(fortressWallPortcullis);
        }

        /// <summary>
        /// One of the two forge pieces in this file, along with AddFortressGates. It costs 20 Iron
        /// and gets the metal place sound plus all three portcullis lists, which would be null if
        /// AddFX had not run first.
        /// </summary>
        public static void AddPortcullisGate()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_portcullis");
            CustomPiece portcullisGate = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "forge",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Iron", Amount = 20, Recover = true }
                    }
                });
            // buildMetal is assigned here and nowhere else in this file.
            gameObject.GetComponent<Piece>().m_placeEffect = buildMetal;
            // The prefab must carry a Door component. Without one, GetComponent yields null, the
            // first assignment below throws, and AddPiece is never reached.
            Door door = gameObject.GetComponent<Door>();
            door.m_openEffects = portcullisOpen;
            door.m_closeEffects = portcullisClose;
            // portcullisLocked plays the same metal hit prefab as hitMetal, through its own list.
            door.m_lockedEffects = portcullisLocked;

            PieceManager.Instance.AddPiece(portcullisGate);
        }

        /// <summary>
        /// Gateway wall, 300 Stone. Unlike the portcullis and gates pieces, it gets no Door edits.
        /// </summary>
        public static void AddFortressWallGateway()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_wall_gateway");
            CustomPiece fortressWallGateway = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Stone", Amount = 300, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildStone;

            PieceManager.Instance.AddPiece(fortressWallGateway);
        }

        /// <summary>
        /// Forge piece mixing 20 Wood with 10 Iron. It gets the wood place sound and the dark wood
        /// door open, close and locked lists.
        /// </summary>
        public static void AddFortressGates()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_fortress_gates");
            CustomPiece fortressGates = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "forge",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 20, Recover = true },
                        new RequirementConfig { Item = "Iron", Amount = 10, Recover = true }
                    }
                });
            // The forge station does not decide the sound. This piece takes buildWood, while the
            // other forge piece takes buildMetal.
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;
            Door door = gameObject.GetComponent<Door>();
            door.m_openEffects = gateOpen;
            door.m_closeEffects = gateClose;
            // Like the portcullis, this prefab must have a Door component, or the first of these
            // assignments throws before registration.
            door.m_lockedEffects = gateLocked;

            PieceManager.Instance.AddPiece(fortressGates);
        }

        /// <summary>
        /// Bridges are built at the workbench and pass fixReference false. Bridge01 costs 200 Wood
        /// plus 100 Resin and is the only bridge that needs a second material.
        /// </summary>
        public static void AddBridge01()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_bridge_01");
            CustomPiece bridge01 = new CustomPiece(gameObject, fixReference: false,
                new PieceConfig
                {
                    CraftingStation = "piece_workbench",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 100, Recover = true }
                    }
                });
            // Every wood-sound piece is given this same buildWood object. Setting the field to a
            // new list later would not reach pieces already assigned, but editing this list's
            // array would reach all of them.
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(bridge01);
        }

        /// <summary>
        /// 100 Wood and no Resin: half the wood of AddBridge01.
        /// </summary>
        public static void AddBridge02()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_bridge_02");
            CustomPiece bridge02 = new CustomPiece(gameObject, fixReference: false,
                new PieceConfig
                {
                    CraftingStation = "piece_workbench",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 100, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(bridge02);
        }

        /// <summary>
        /// The cheapest bridge piece at 8 Wood. Like the other bridges, it does not ask for
        /// reference fixing.
        /// </summary>
        public static void AddBridgeStairs()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_bridge_stairs");
            CustomPiece bridgeStairs = new CustomPiece(gameObject, fixReference: false,
                new PieceConfig
                {
                    CraftingStation = "piece_workbench",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 8, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(bridgeStairs);
        }

        /// <summary>
        /// The shelter and every house use the stonecutter and mixed materials, but the wood place
        /// sound. Shelter01 needs 200 Wood, 100 FineWood, 100 Stone and 50 Resin.
        /// </summary>
        public static void AddShelter01()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_shelter_01");
            CustomPiece shelter01 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 100, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 100, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 50, Recover = true }
                    }
                });
            // Stone is part of the cost, but the place sound stays buildWood, as it does for each
            // house below.
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(shelter01);
        }

        /// <summary>
        /// House01 matches Shelter01 except for Stone: 300 instead of 100.
        /// </summary>
        public static void AddHouse01()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_house_01");
            CustomPiece house01 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 100, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 300, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 50, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(house01);
        }

        /// <summary>
        /// House02 is the only piece here with 150 Wood or 80 Resin. Its total is 150 + 100 + 200 +
        /// 80 = 530 items.
        /// </summary>
        public static void AddHouse02()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_house_02");
            CustomPiece house02 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 150, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 100, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 80, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(house02);
        }

        /// <summary>
        /// House03 needs 200 Wood, 100 FineWood, 400 Stone and 100 Resin, 800 items in all.
        /// </summary>
        public static void AddHouse03()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_house_03");
            CustomPiece house03 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 100, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 400, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 100, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(house03);
        }

        /// <summary>
        /// The largest of the four plain houses: 450 Wood, 200 FineWood, 400 Stone and 100 Resin,
        /// 1150 items in total, all refunded on removal.
        /// </summary>
        public static void AddHouse04()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_house_04");
            CustomPiece house04 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 450, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 400, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 100, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(house04);
        }

        /// <summary>
        /// 200 Wood, 100 FineWood, 400 Stone and 50 Resin. VikingHouse05 and VikingHouse08 match it
        /// except for Stone, at 300 and 200.
        /// </summary>
        public static void AddVikingHouse01()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_viking_house_01");
            CustomPiece vikingHouse01 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 100, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 400, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 50, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(vikingHouse01);
        }
        /// <summary>
        /// Only three requirements and no Stone entry, yet it is still built at the stonecutter.
        /// The total is 400 + 200 + 50 = 650 items.
        /// </summary>
        public static void AddVikingHouse02()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_viking_house_02");
            CustomPiece vikingHouse02 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 400, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 50, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(vikingHouse02);
        }
        /// <summary>
        /// The most expensive piece in this file by item count: 600 + 300 + 200 + 150 = 1250.
        /// </summary>
        public static void AddVikingHouse03()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_viking_house_03");
            CustomPiece vikingHouse03 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 600, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 300, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 150, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(vikingHouse03);
        }

        /// <summary>
        /// 400 Wood, 150 FineWood, 400 Stone and 95 Resin, 1045 items in total.
        /// </summary>
        public static void AddVikingHouse04()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_viking_house_04");
            CustomPiece vikingHouse04 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 400, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 150, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 400, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 95, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(vikingHouse04);
        }

        /// <summary>
        /// The same as VikingHouse01 apart from 300 Stone instead of 400, 650 items in all.
        /// </summary>
        public static void AddVikingHouse05()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_viking_house_05");
            CustomPiece vikingHouse05 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 100, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 300, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 50, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(vikingHouse05);
        }

        /// <summary>
        /// 400 Wood, 200 FineWood, 400 Stone and 100 Resin, 1100 items in total.
        /// </summary>
        public static void AddVikingHouse06()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_viking_house_06");
            CustomPiece vikingHouse06 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 400, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 400, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 100, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(vikingHouse06);
        }

        /// <summary>
        /// Ties VikingHouse03 for the most Wood at 600, but needs only 100 FineWood and 50 Resin,
        /// for 1150 items.
        /// </summary>
        public static void AddVikingHouse07()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_viking_house_07");
            CustomPiece vikingHouse07 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 600, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 100, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 400, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 50, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(vikingHouse07);
        }

        /// <summary>
        /// The cheapest Viking house: 200 + 100 + 200 + 50 = 550 items.
        /// </summary>
        public static void AddVikingHouse08()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_viking_house_08");
            CustomPiece vikingHouse08 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_stonecutter",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "FineWood", Amount = 100, Recover = true },
                        new RequirementConfig { Item = "Stone", Amount = 200, Recover = true },
                        new RequirementConfig { Item = "Resin", Amount = 50, Recover = true }
                    }
                });
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;

            PieceManager.Instance.AddPiece(vikingHouse08);
        }

        /// <summary>
        /// The cheapest piece in this file at 4 Wood from the workbench. Unlike the workbench
        /// bridges, it keeps fixReference true.
        /// </summary>
        public static void AddWoodDoor01()
        {
            GameObject gameObject = ZensaNixPlugin.fbpieces.LoadAsset<GameObject>("fb_wood_door_01");
            CustomPiece woodDoor01 = new CustomPiece(gameObject, fixReference: true,
                new PieceConfig
                {
                    CraftingStation = "piece_workbench",
                    PieceTable = "_HammerPieceTable",
                    Category = "ZensaNix",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig { Item = "Wood", Amount = 4, Recover = true }
                    }
                });
            // In this method doorOpen and doorClose name the static lists, because the locals of
            // those names exist only inside AddFX.
            gameObject.GetComponent<Piece>().m_placeEffect = buildWood;
            Door door = gameObject.GetComponent<Door>();
            door.m_openEffects = doorOpen;
            door.m_closeEffects = doorClose;
            // The door's locked list plays the wood hit prefab, like gateLocked, but is its own
            // EffectList object.
            door.m_lockedEffects = doorLocked;

            // Registration comes after the Door edits, the same order as in the portcullis and
            // gates methods.
            PieceManager.Instance.AddPiece(woodDoor01);
        }
    }
}
