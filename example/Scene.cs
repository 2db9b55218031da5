// Plays Unity's part: builds the scene, runs the frames, presses S.
using System;
using UnityEngine;

/// <summary>
/// Places the player at the origin and three balls along x at the argument distances, then runs one
/// frame per stdin line, printing each ball's x scale or hidden.
/// </summary>
static class Scene
{
    static GameObject Ball(string distance) => new GameObject { transform = { position = new(float.Parse(distance), 0, 0) } };

    static string Show(GameObject ball) => ball.activeSelf ? "x" + ball.transform.localScale.x : "hidden";

    static void Main(string[] args)
    {
        var script = new GenerateStimuli { player = new GameObject(), redBall = Ball(args[0]), blueBall1 = Ball(args[1]), blueBall2 = Ball(args[2]) };
        for (int second = 0; Console.ReadLine() is string line; second++)
        {
            // Any line other than s clears the key, so each s line is a press for that one frame.
            Input.key = line == "s" ? KeyCode.S : KeyCode.None;
            script.Frame();
            Console.WriteLine($"{second}s red {Show(script.redBall)}, blue {Show(script.blueBall1)} {Show(script.blueBall2)}");
        }
    }
}
