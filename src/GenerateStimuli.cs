/*
 * Each frame, this measures each blue ball's distance to the player as a ratio of the red ball's
 * distance. Pressing S hides the red ball at once and the blue balls two seconds later. The first
 * time the blue balls are hidden, each is scaled by its ratio. The next press of S shows them all
 * again in the same staggered way.
 */
using UnityEngine;

public partial class GenerateStimuli : MonoBehaviour
{
    void Start()
    {
        sPressed = false;
        transformed = false;
    }
    void Update()
    {
        redDist = Vector3.Distance(redBall.transform.position, player.transform.position);
        blueDist1 = Vector3.Distance(blueBall1.transform.position, player.transform.position);
        blueDist2 = Vector3.Distance(blueBall2.transform.position, player.transform.position);

        // For example, a blue ball 6 units away with red at 3 gives 2. Because the ratio is
        // recomputed every frame, scaling uses its value when the delayed call runs.
        rad1 = blueDist1 / redDist;
        rad2 = blueDist2 / redDist;

        if (Input.GetKeyDown(KeyCode.S) && sPressed == false)
        {
            redBall.SetActive(false);
            // Invoke looks up the method by name, so renaming turnBlueOff breaks this silently.
            Invoke("turnBlueOff", 2);
            sPressed = true;
        }

        else if (Input.GetKeyDown(KeyCode.S) && sPressed == true)
        {
            redBall.SetActive(true);
            Invoke("turnBlueOn", 2);
            sPressed = false;
        }
    }

    void turnBlueOff()
    {
        // Nothing shown resets this flag, so scaling happens at most once.
        if (transformed == false)
        {
            blueBall1.transform.localScale = Vector3.Scale(blueBall1.transform.localScale, new Vector3(rad1, rad1, rad1));
            blueBall2.transform.localScale = Vector3.Scale(blueBall2.transform.localScale, new Vector3(rad2, rad2, rad2));
            transformed = true;
        }
        blueBall1.SetActive(false);
        blueBall2.SetActive(false);
    }

    void turnBlueOn()
    {
        blueBall1.SetActive(true);
        blueBall2.SetActive(true);
    }
}
