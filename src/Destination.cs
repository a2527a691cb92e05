/*
 * Every frame, sends this object's NavMeshAgent toward the destination's current position, so
 * moving targets are followed.
 */
using UnityEngine;

public class Destination : MonoBehaviour
{

    private UnityEngine.AI.NavMeshAgent agent;
    public Transform destination;
    void Start()
    {
        agent = GetComponent<UnityEngine.AI.NavMeshAgent>();

    }


    void Update()
    {
        agent.SetDestination(destination.position);
    }
}
