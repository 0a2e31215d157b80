using UnityEngine;

/// <summary>
/// Per-asteroid settings such as the size range come from asteroidPrefab, not from this component.
/// </summary>
public class Spawner : MonoBehaviour {

    // Declaración de atributos públicos
    public float spawnRate = 1.0f; // Números de veces que el asteroid puede aparecer por segundo
    public int spawnAmount = 1; // Cantidad de Asteroides a crear en cada intervalo
    public float spawnDistance = 15.0f; // Distancia de aparición
    public float trajectoryVariance = 15.0f; // Varianza de trayectoria
    public Asteroid asteroidPrefab; // Prefab del Asteroid
} // fin de la clase
