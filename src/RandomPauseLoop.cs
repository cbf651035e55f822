using System;
using UnityEngine;

public class RandomPauseLoop : MonoBehaviour
{
    private GameObject mainCamera;
    public Transform[] wayPointList;
    public int currentWayPointIndex;
    private Transform targetWayPoint;
    public float speed = 1f;
    private System.Random r = new System.Random();
    private bool isMoving = true;
    private float randomStop;
    private Transform previousWayPoint;
    private float remTimeStopped;

    // Use this for initialization
    void Start()
    {
        mainCamera = GameObject.FindWithTag("MainCamera");
    }

    // Update is called once per frame
    void Update()
    {
        targetWayPoint = wayPointList[currentWayPointIndex];
        if (isMoving)
        {
            walk();
        }
        else
        {
            wait();
        }
    }

    private void wait()
    {
        this.remTimeStopped -= Time.deltaTime;
        if (this.remTimeStopped <= 0)
        {
            this.isMoving = true;
        }
    }
    private void walk()
    {

        // MoveTowards never overshoots, so the waypoint can be reached.
        transform.position = Vector3.MoveTowards(transform.position, targetWayPoint.position, speed * Time.deltaTime);
        checkForStop();
        if (transform.position == targetWayPoint.position)
        {
            changeWayPointTarget();


      
        }
    }
    private void changeWayPointTarget()
    {
        currentWayPointIndex++;
        // Wraps to the first waypoint so the path loops.
        if (currentWayPointIndex >= wayPointList.Length)
        {
            currentWayPointIndex = 0;
        }
        previousWayPoint = targetWayPoint;
        targetWayPoint = wayPointList[currentWayPointIndex];
        // Picks a fresh fraction in [0, 1) for each new leg.
        randomStop = (float)r.NextDouble();

    }



    private void checkForStop()
    {
        // The first leg has no previous waypoint, and a pause clears it, so no pause is taken on
        // the first leg and one on each other.
        if (previousWayPoint != null)
        {
            // Point on the current leg at fraction randomStop from the previous waypoint; with
            // randomStop 0.25 it lies a quarter of the way along.
            Vector3 stop = (1 - randomStop) * previousWayPoint.position + randomStop * targetWayPoint.position;
            // Walking may step past the stop point, so the walker is put back on it.
            if (Vector3.Distance(transform.position, targetWayPoint.position) <= Vector3.Distance(stop, targetWayPoint.position))
            {
                transform.position = stop;
                previousWayPoint = null;
                this.isMoving = false;
                // The pause lasts between 0 and 10 seconds.
                this.remTimeStopped = (float)r.NextDouble() * 10;
            }
        }


    }
  
}
