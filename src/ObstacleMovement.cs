/*
 * Moves the obstacle steadily left on each physics step.
 */
using UnityEngine;

public class ObstacleMovement : MonoBehaviour
{
    public float obstacleMoveSpeed = 1;

    private void FixedUpdate()
    {
        // Lerping by 0.1 toward a point speed units left moves 0.1 × speed per step.
        transform.position = Vector2.Lerp(transform.position, new Vector2(transform.position.x - obstacleMoveSpeed, transform.position.y), 0.1f);
    }
}
