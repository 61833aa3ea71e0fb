// Stand-in for the game's eyeless dog and player classes.
using UnityEngine;

public class MouthDogAI : MonoBehaviour
{
    public AudioClip screamSFX;

    void Start()
    {
    }
}

namespace GameNetcodeStuff
{
    public class PlayerControllerB : MonoBehaviour
    {
    }
}
