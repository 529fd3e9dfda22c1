/*
 * Declares an empty MonoBehaviour subclass with no fields or behaviour.
 */
using UnityEngine;

public class DisasterSpawner : MonoBehaviour;
