/*
 * Replaces any NavMeshObstacle on this object with a carving box obstacle 0.2 seconds after Awake.
 * It uses a TimeManager delay keyed by the object's name, and the box center and size are fixed in
 * code.
 */
using UnityEngine;
using UnityEngine.AI;

public class FixNavMeshObstacle : MonoBehaviour
{
    void Awake()
    {
        NavMeshObstacle obstacle = GetComponent<NavMeshObstacle>();
        if (obstacle != null)
        {
            // Destroy is deferred to the end of the frame, so the delayed call adds a fresh
            // component.
            Destroy(obstacle);
        }

        SingletonMono<TimeManager>.Instance.AddDelay(name, 0.2f, DelayCall);
    }

    void DelayCall(params object[] args)
    {
        NavMeshObstacle obstacle = gameObject.GetOrAddComponent<NavMeshObstacle>();
        if (obstacle != null)
        {
            obstacle.shape = NavMeshObstacleShape.Box;
            obstacle.center = new Vector3(-0.018f, -0.023f, 0.63f);
            obstacle.size = new Vector3(13.810f, 0.58f, 1.22f);
            obstacle.carving = true;
        }
    }
}
