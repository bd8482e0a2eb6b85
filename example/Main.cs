// Does the engine's part: a 0.02 s step a key read. j holds Jump, q is Escape, s makes the bird
// leave the newest object's trigger, c makes it collide, other keys hold nothing.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

PlayerMovement bird = null;
SceneManager.load = buildIndex =>
{
    bird = new PlayerMovement { rb = new(), ps = new(), scoreText = new() { text = "0" } };
    var prefab = new ObstacleMovement { tag = "ScoreTrigger", position = new(10, 0) };
    GameObject.scene = [bird, new ObstacleGenerator { obstaclePrefab = prefab }];
};
SceneManager.LoadScene(0);

foreach (char key in Console.In.ReadToEnd())
{
    Input.held = key == 'j' ? "Jump" : key == 'q' ? "Escape" : null;
    foreach (var obj in GameObject.scene.ToList())
    {
        obj.SendMessage("Update");
        obj.SendMessage("FixedUpdate");
        obj.lifetime -= 0.02f;
    }
    GameObject.scene.RemoveAll(obj => obj.lifetime < 0);
    if (Application.quit) return;
    bird.rb.velocity.y -= 9.81f * bird.rb.gravityScale * 0.02f;
    bird.position.y += bird.rb.velocity.y * 0.02f;
    if (key == 's') bird.SendMessage("OnTriggerExit2D", new Collider2D { gameObject = GameObject.scene[^1] });
    if (key == 'c') bird.SendMessage("OnCollisionEnter2D", new Collision2D());
    var obstacles = string.Join(" ", GameObject.scene.Skip(2).Select(obj => obj.position));
    Console.WriteLine($"bird {bird.position} tilt {bird.rotation.z:F0} particles {bird.ps.isPlaying} score {bird.scoreText.text} obstacles {obstacles}");
}
