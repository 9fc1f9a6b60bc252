// Stand-in for the iTween tweening library: the tweens the scripts start, run on the game clock.
// A value goes from where it stands to the target over "time" along its ease curve and ends
// exactly on the target; an axis that is not named keeps its value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class iTween
{
    public enum EaseType
    {
        linear,
        easeOutBounce,
        easeInOutQuint
    }

    internal class Running
    {
        public GameObject target;
        public string kind;
        public Vector3 from, to;
        public float time, elapsed;
        public EaseType ease;
        public Action<Vector3> apply;
    }

    internal static readonly List<Running> running = new List<Running>();

    public static Hashtable Hash(params object[] args)
    {
        var hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        var t = target.transform;
        Begin(target, "move", t.localPosition, Named(t.localPosition, args), args, v => t.localPosition = v);
    }

    public static void RotateTo(GameObject target, Hashtable args)
    {
        var t = target.transform;
        Begin(target, "rotate", t.localEulerAngles, Named(t.localEulerAngles, args), args, v => t.localEulerAngles = v);
    }

    /// <summary>Starts at the given scale and returns to the object's own.</summary>
    public static void ScaleFrom(GameObject target, Hashtable args)
    {
        var t = target.transform;
        Begin(target, "scale", Named(t.localScale, args), t.localScale, args, v => t.localScale = v);
    }

    /// <summary>Moves the alpha of the object's Image colour.</summary>
    public static void FadeTo(GameObject target, Hashtable args)
    {
        var image = target.GetComponent<Image>();
        Begin(target, "fade", new Vector3(image.color.a, 0, 0), new Vector3(Convert.ToSingle(args["alpha"]), 0, 0), args,
            v => image.color.a = v.x);
    }

    static Vector3 Named(Vector3 value, Hashtable args)
    {
        float Axis(string key, float kept) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : kept;
        return new Vector3(Axis("x", value.x), Axis("y", value.y), Axis("z", value.z));
    }

    /// <summary>A new tween of the same kind on an object replaces the one running.</summary>
    static void Begin(GameObject target, string kind, Vector3 from, Vector3 to, Hashtable args, Action<Vector3> apply)
    {
        running.RemoveAll(r => r.target == target && r.kind == kind);
        running.Add(new Running
        {
            target = target, kind = kind, from = from, to = to, apply = apply,
            time = Convert.ToSingle(args["time"]), ease = (EaseType)args["easetype"]
        });
        apply(from);
    }

    internal static void Advance(float step)
    {
        foreach (var run in running.ToList())
        {
            run.elapsed += step;
            if (run.elapsed >= run.time)
            {
                run.apply(run.to);
                running.Remove(run);
                continue;
            }
            float k = Ease(run.ease, run.elapsed / run.time);
            run.apply(run.from + new Vector3(run.to.x - run.from.x, run.to.y - run.from.y, run.to.z - run.from.z) * k);
        }
    }

    static float Ease(EaseType ease, float t)
    {
        switch (ease)
        {
            case EaseType.easeOutBounce:
                if (t < 1 / 2.75f)
                    return 7.5625f * t * t;
                if (t < 2 / 2.75f)
                    return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
                if (t < 2.5f / 2.75f)
                    return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
                return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
            case EaseType.easeInOutQuint:
                return t < 0.5f ? 16 * t * t * t * t * t : 1 - (float)Math.Pow(2 - 2 * t, 5) / 2;
            default:
                return t;
        }
    }
}
