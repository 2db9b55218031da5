/*
 * Scene assigns the four public objects; the private fields persist between frames.
 */
using UnityEngine;

public partial class GenerateStimuli
{
    public GameObject player, redBall, blueBall1, blueBall2;
    float redDist, blueDist1, blueDist2, rad1, rad2;
    bool sPressed, transformed;
}
