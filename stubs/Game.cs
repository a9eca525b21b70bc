// Stand-in for the game's own classes (global namespace, public members as a modder sees them),
// with the scene's stand-in prefabs that the plug-in looks up by name. It lets the plug-in run;
// it does not play the game.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Audio;

public static class StringExtensionMethods
{
    /// <summary>A hash that is the same on every run and machine (FNV-1a over the characters).</summary>
    public static int GetStableHashCode(this string str)
    {
        uint hash = 2166136261;
        foreach (char c in str)
        {
            hash = (hash ^ c) * 16777619;
        }
        return unchecked((int)hash);
    }
}

public static class Utils
{
    public enum IterativeSearchType
    {
        DepthFirst
    }

    /// <summary>The first descendant of aParent with that name, searched depth first, or null.</summary>
    public static Transform FindChild(Transform aParent, string aName, IterativeSearchType searchType)
    {
        foreach (Transform child in aParent.children)
        {
            Transform found = child.name == aName ? child : FindChild(child, aName, searchType);
            if (found)
            {
                return found;
            }
        }
        return null;
    }
}

public static class Game
{
    public static bool isModded;
}

public class ZNetView : MonoBehaviour
{
    private bool m_valid = true;

    /// <summary>False once the view has lost its network object, or has been destroyed.</summary>
    public bool IsValid() => m_valid && this;

    public void ResetZDO() => m_valid = false;
}

public class ZNetScene : MonoBehaviour
{
    /// <summary>The game's own prefabs that the plug-in looks up by name.</summary>
    private static readonly string[] s_gamePrefabs =
    {
        "sfx_build_hammer_wood", "sfx_wood_break", "sfx_wood_hit", "sfx_build_hammer_stone", "sfx_rock_hit",
        "sfx_rock_destroyed", "sfx_build_hammer_metal", "sfx_metal_blocked", "sfx_metal_shield_blocked",
        "vfx_walltorch_addFuel", "sfx_FireAddFuel", "sfx_door_open", "sfx_door_close",
        "sfx_darkwood_door_open", "sfx_darkwood_door_close"
    };

    private readonly Dictionary<int, GameObject> m_namedPrefabs = new Dictionary<int, GameObject>();

    public List<GameObject> m_prefabs = new List<GameObject>();

    /// <summary>Makes the scene with the game's prefabs, not yet awake.</summary>
    public static ZNetScene Create()
    {
        ZNetScene scene = new GameObject("_NetScene").AddComponent<ZNetScene>();
        scene.m_prefabs.AddRange(s_gamePrefabs.Select(name => new GameObject(name)));
        GameObject resin = new GameObject("Resin");
        resin.AddComponent<ItemDrop>();
        scene.m_prefabs.Add(resin);
        return scene;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        foreach (GameObject prefab in m_prefabs)
        {
            m_namedPrefabs[prefab.name.GetStableHashCode()] = prefab;
        }
    }

    public GameObject GetPrefab(string name) => m_namedPrefabs.TryGetValue(name.GetStableHashCode(), out GameObject prefab) ? prefab : null;
}

public class AudioMan : MonoBehaviour
{
    public static AudioMan instance;

    public AudioMixerGroup m_ambientMixer;

    /// <summary>Makes the audio manager with its ambient mixer group, as the game's scene holds it.</summary>
    public static AudioMan Create()
    {
        instance = new GameObject("_AudioMan").AddComponent<AudioMan>();
        instance.m_ambientMixer = new AudioMixerGroup { name = "AmbientMixer" };
        return instance;
    }
}

public class EffectList
{
    public EffectData[] m_effectPrefabs = Array.Empty<EffectData>();

    public class EffectData
    {
        public GameObject m_prefab;
    }
}

public class Piece : MonoBehaviour
{
    public EffectList m_placeEffect = new EffectList();
}

public class WearNTear : MonoBehaviour
{
    public EffectList m_destroyedEffect = new EffectList();
    public EffectList m_hitEffect = new EffectList();
}

public class Door : MonoBehaviour
{
    public EffectList m_openEffects = new EffectList();
    public EffectList m_closeEffects = new EffectList();
    public EffectList m_lockedEffects = new EffectList();
}

public class ItemDrop : MonoBehaviour
{
}

public class StatusEffect : ScriptableObject
{
}

public class SE_Stats : StatusEffect
{
}

public class SEMan
{
    private readonly HashSet<int> m_statusEffects = new HashSet<int>();

    public ZNetView m_nview;

    public SEMan(ZNetView nview)
    {
        m_nview = nview;
    }

    /// <summary>As in the game, the view's network object is read here, so an invalid view fails.</summary>
    public void AddStatusEffect(int nameHash)
    {
        if (!m_nview.IsValid())
        {
            throw new InvalidOperationException("The status effect's owner has no valid ZNetView");
        }
        m_statusEffects.Add(nameHash);
    }

    public bool HaveStatusEffect(int nameHash) => m_statusEffects.Contains(nameHash);

    public void RemoveStatusEffect(int nameHash, bool quiet = false) => m_statusEffects.Remove(nameHash);
}

public class Character : MonoBehaviour
{
    public SEMan m_seman;

    public void Awake()
    {
        m_seman = new SEMan(GetComponent<ZNetView>());
    }

    public SEMan GetSEMan() => m_seman;
}

public class Player : Character
{
    /// <summary>The game's weather and shelter effects are not played by the stand-in.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateEnvStatusEffects(float dt)
    {
    }
}

public class EffectArea : MonoBehaviour
{
    public enum Type
    {
        Heat,
        NoMonsters
    }

    private static readonly List<EffectArea> s_allAreas = new List<EffectArea>();

    public Type m_type;
    public string m_statusEffect = string.Empty;
    public int m_statusEffectHash;
    public List<Character> m_collidedWithCharacter = new List<Character>();
    /// <summary>The reach of the area, which the game takes from the area's collider.</summary>
    public float m_radius;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        if (!string.IsNullOrEmpty(m_statusEffect))
        {
            m_statusEffectHash = m_statusEffect.GetStableHashCode();
        }
        s_allAreas.Add(this);
    }

    /// <summary>Gives each character in the area its status effect.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CustomFixedUpdate(float deltaTime)
    {
        if (m_statusEffectHash == 0)
        {
            return;
        }
        foreach (Character character in m_collidedWithCharacter)
        {
            character.GetSEMan().AddStatusEffect(m_statusEffectHash);
        }
    }

    /// <summary>The woken area of that type whose reach covers the point, or null.</summary>
    public static EffectArea IsPointInsideArea(Vector3 p, Type type, float radius = 0f) =>
        s_allAreas.FirstOrDefault(area => area && area.m_type == type && Vector3.Distance(area.transform.position, p) <= area.m_radius + radius);
}
