/*
 * Spawns a bird roughly every three seconds until the shared game UI reports game over. Each round
 * picks a side at random, places a copy of that side's prefab at a random point from that side's
 * position array, and sets the matching direction flag on its HorseMoving component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BirdSpawn : MonoBehaviour
{
    public GameObject[] birds;
    public Vector3[] creatingPositions;
    public Vector3[] leftCreatePosition;
    public bool gameOver = false;
    private WaitForSeconds waitTime = new WaitForSeconds(3f);    
    void Start()
    {
        StartCoroutine(startCreatingBirds());
    }

    void Update()
    {
       
    }
    IEnumerator startCreatingBirds()
    {
        while(!gameOver)
        {
            // The integer overload of Random.Range excludes its upper bound, so this is 1 about
            // half the time.
            if (getBirdId() == 1)
            {
                GameObject bird = Instantiate(birds[0]);
                bird.transform.position = creatingPositions[Random.Range(0, creatingPositions.Length)];
                bird.GetComponent<HorseMoving>().right = true;
            }
            else
            {
                GameObject bird = Instantiate(birds[1]);
                bird.transform.position = leftCreatePosition[Random.Range(0, leftCreatePosition.Length)];
                bird.GetComponent<HorseMoving>().left = true;
            }
            // This is checked after spawning, so the round that sees game over still spawns one
            // bird before the loop ends.
            if (GameUI.instance.gameOver)
            {
                gameOver = true;
            }
            yield return waitTime;
            // This waits one more frame, so each round lasts three seconds plus a frame.
            yield return 0;
        }
    }
    public int getBirdId()
    {
        return Random.Range(0, 2);
    }
}
