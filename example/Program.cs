// The example: it does Unity's part, laying out the scene that src/ expects and delivering what happens to it, one input line at a time.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

AudioSource audioSource = new GameObject("Audio").AddComponent<AudioSource>();
ParticleSystem explosion = new GameObject("Explosion").AddComponent<ParticleSystem>();
explosion.main.duration = 1;
Asteroid asteroidPrefab = new GameObject("Asteroid").AddComponent<Asteroid>();
asteroidPrefab.audioSource = audioSource;
asteroidPrefab.scoreSound = new AudioClip { name = "Score" };
Bullet bulletPrefab = new GameObject("Bullet").AddComponent<Bullet>();

// Loading the scene empties it, so the prefabs above stay out of it.
SceneManager.buildSettings["Game"] = () =>
{
    GameManager manager = new GameObject("GameManager").AddComponent<GameManager>();
    manager.particles = explosion;
    manager.scoreText = new GameObject("Score").AddComponent<Text>();
    manager.livesText = new GameObject("Lives").AddComponent<Text>();
    manager.gameOverScreen = new GameObject("GameOverScreen");
    manager.gameOverScreen.SetActive(false);
    manager.player = new GameObject("Player").AddComponent<Player>();
    manager.player.audioSource = audioSource;
    manager.player.looseSound = new AudioClip { name = "Loose" };
};
SceneManager.LoadScene("Game");

for (string line; (line = System.Console.ReadLine()) != null;)
{
    string[] words = line.Split(' ');
    // Only a shown ship is found, and can be hit.
    if (words[0] == "crash" && Object.FindObjectOfType<Player>() is Player player)
        Hit(Copy(asteroidPrefab), player);
    if (words[0] == "shot")
    {
        Asteroid asteroid = Copy(asteroidPrefab);
        asteroid.size = float.Parse(words[1]);
        Hit(Copy(bulletPrefab), asteroid);
    }
    if (words[0] == "wait")
        Clock.MoveOn(float.Parse(words[1]));
    if (words[0] == "restart")
        Object.FindObjectOfType<GameManager>().RestartGame();
}

static T Copy<T>(T prefab) where T : Component => Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);

// Both sides of a collision are told of it, as in Unity.
static void Hit(Component one, Component other)
{
    one.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = other.gameObject });
    other.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = one.gameObject });
}
