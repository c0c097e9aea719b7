/*
 * Abstract base declaring three callbacks that each game scene must implement.
 */
using UnityEngine;

public abstract class GameBasic : MonoBehaviour
{
    public abstract void play_wave(int idx);
    public abstract void GUIGameEndMode_Destory();
    public abstract void did_fade_end();
}
