// The start: plays scene 0 in the Unity engine's place, a frame for each line of standard input.
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

// Runs one frame for each line of standard input. Each frame sets the mouse state, pulls the
// player's body down by gravity, calls Update on each live script and drops expired objects. It
// then handles the start and hit commands and prints height, time scale, obstacle positions and
// countdown text. Load builds the scene and calls Start; a scene reload clears the scene and runs
// Load again, so gm and player then point at new objects.
GameManager gm = null; Player player = null;
SceneManager.build = index => Load();
Load();
for (string line; (line = System.Console.ReadLine()) != null;)
{
    Input.mouseDown = line == "click";
    // Uses scaled time, so a time scale of 0 stops the fall; at scale 1 each frame adds about
    // -0.16 to vertical speed.
    gm.prb.velocity += Vector2.up * -9.81f * Time.deltaTime;
    gm.prb.transform.position += gm.prb.velocity * Time.deltaTime;
    foreach (var script in Of<MonoBehaviour>())
        if (GameObject.all.Contains(script.gameObject)) Call(script, "Update");
    foreach (var obj in GameObject.all.ToArray())
        if ((obj.life -= Time.deltaTime) <= 0) GameObject.all.Remove(obj);
    if (line == "start") gm.StartGame();
    if (line == "hit") player.OnTriggerEnter2D(new Collider2D());
    var xs = string.Join(",", Of<obstacle>().Select(o => o.transform.position.x.ToString("0.0")));
    var text = player.gameOverCountdown;
    System.Console.WriteLine($"{player.transform.position.y:0.00} | {Time.timeScale} | {xs} | {(text.gameObject.activeSelf ? text.text : "")}");
}

void Load()
{
    gm = new GameObject().Add(new GameManager());
    player = new GameObject().Add(new Player());
    gm.startButton = new GameObject();
    gm.Title = new GameObject();
    gm.gameOverCountdown = player.gameOverCountdown = new GameObject().Add(new UnityEngine.UI.Text());
    gm.prb = player.gameObject.Add(new Rigidbody2D());
    player.gm = gm;
    var spawn = new GameObject().Add(new spawner { height = 2, obstacle = new GameObject() });
    spawn.transform.position = new Vector3(6, 0, 0);
    spawn.obstacle.Add(new obstacle { speed = 3 });
    // The template obstacle leaves the scene so it never updates or prints, yet it can still be
    // copied.
    GameObject.all.Remove(spawn.obstacle);
    foreach (var script in Of<MonoBehaviour>()) Call(script, "Start");
}

T[] Of<T>() => GameObject.all.SelectMany(g => g.components).OfType<T>().ToArray();

void Call(MonoBehaviour script, string name) =>
    script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
