// The program's start: does Unity's part for one eruption and prints what it spawned.
using System.Collections;
using UnityEngine;

public static class Eruption
{
    /// <summary>
    /// Builds a template rock carrying CollisionEvents and Rigidbody, plus a separate shadow
    /// object, and hands both to a new TriggerVolcano through its public fields.
    /// </summary>
    public static TriggerVolcano SetUp()
    {
        GameObject rock = new GameObject();
        rock.AddComponent<CollisionEvents>();
        rock.AddComponent<Rigidbody>();
        TriggerVolcano volcano = new GameObject().AddComponent<TriggerVolcano>();
        volcano.volcanoSphere = rock;
        volcano.volcanoShadow = new GameObject();
        return volcano;
    }

    public static void Erupt(TriggerVolcano volcano)
    {
        IEnumerator eruption = volcano.triggerVolcano();
        // Steps the coroutine to its end within this call; every yielded value is discarded, so
        // nothing waits between steps.
        while (eruption.MoveNext())
        {
        }
    }

    public static void Main()
    {
        Erupt(SetUp());
        // In this build, scene lists only copies made by Instantiate, so the set-up objects are
        // not printed.
        foreach (GameObject spawned in GameObject.scene)
        {
            System.Console.WriteLine(spawned.transform.position);
        }
    }
}
