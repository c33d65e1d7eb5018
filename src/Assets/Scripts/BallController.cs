/*
 * Moves a 2D ball through its Rigidbody2D and counts two scores shown in UI text. Velocity is
 * always rebuilt as direction factors x and y times speed. Collisions change direction and speed
 * the ball up, while triggers recenter it and serve it again.
 */
using UnityEngine;
using UnityEngine.UI;

public class BallController : MonoBehaviour
{
    private float speed = 4;
    /// <summary>
    /// x only ever holds 1 or -1, while y can become any value in [-1, 1] after a paddle hit.
    /// </summary>
    private float x = 1, y = 1;
    public Text Score1;
    public Text Score2;
    private int score1, score2;

    private Rigidbody2D rb;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        rb.velocity = new Vector2(x * speed, y * speed);
    }

    // This function is called when you collide with a Collider
    private void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.name == "Paddle 1")
        {
            x *= -1;
            // A paddle hit reverses the horizontal sign and picks a new vertical factor, so y =
            // 0.5 at speed 4 gives a velocity of (-4, 2) after a hit from the left.
            y = Random.Range(-1f, 1f);
            rb.velocity = new Vector2(x * speed, y * speed);
        }
        else if (col.gameObject.name == "Paddle 2")
        {
            x *= -1;
            y = Random.Range(-1f, 1f);
            rb.velocity = new Vector2(x * speed, y * speed);
        }
        else
        {
            // Any other collider only mirrors the vertical direction.
            y *= -1;
            rb.velocity = new Vector2(x * speed, y * speed);
        }
        // Every collision adds 0.2, so five hits from a fresh serve raise speed from 4 to 5.
        speed += 0.2f;
    }

    // This function is called when you collide with a Trigger
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.name == "Goal1")
        {
            x = -1;
            y = -1;
            score1++;
            Score1.text = score1.ToString();
        }
        else if (col.gameObject.name == "Goal2")
        {
            x = 1;
            y = 1;
            score2++;
            Score2.text = score2.ToString();
        }
        // Any trigger, goal or not, recenters the ball and resets the speed, and a non-goal
        // trigger keeps the current x and y.
        transform.position = new Vector2(0, 0);
        speed = 4;
        rb.velocity = new Vector2(x * speed, y * speed);
    }
}
