/*
 * Runs one eruption and exits 0 only if 3 to 5 rocks exist, each with a shadow at its rock's
 * position but at height 0.95.
 */
#:project ..
using UnityEngine;

Eruption.Erupt(Eruption.SetUp());
CollisionEvents[] rocks = GameObject.scene.Select(o => o.GetComponent<CollisionEvents>()).Where(e => e != null).ToArray();
bool ok = rocks.Length >= 3 && rocks.Length <= 5 && rocks.All(e => e.shadow?.transform.position == e.gameObject.transform.position with { y = 0.95f });
Console.WriteLine(ok ? "pass" : "FAIL");
return ok ? 0 : 1;
