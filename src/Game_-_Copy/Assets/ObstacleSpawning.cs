/*
 * Spawns one obstacle prefab at a time for the runner. When the Spawner transform's local x has
 * reached -29 or less, the previous clone is destroyed, the spawner is moved back to x 20, and
 * SpawnType chooses an obstacle family from the RunningMan's current score. A second random roll
 * inside the family picks a plain obstacle or a variant with a coin on top, bottom or side. The
 * spawner's y is set from each family's base prefab so every variant sits at the same height.
 * Higher scores open more obstacle families, up to wrecking balls from 200 points.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class ObstacleSpawning : MonoBehaviour
{

    /// <summary>
    /// Prefabs for each obstacle family and its coin variants; each family's base prefab also gives
    /// the spawn height.
    /// </summary>
    public GameObject Crate;
    public GameObject CrateWCoin;
    public GameObject CrateLong;
    public GameObject CrateLongWCoinTop;
    public GameObject CrateLongWCoinSide;
    public GameObject CrateTall;
    public GameObject CrateTallWCoin;
    public GameObject IBeamWCrate;
    public GameObject IBeamWCrateWCoinTop;
    public GameObject IBeamWCrateWCoinBottom;
    public GameObject LongIBeam;
    public GameObject LongIBeamWCoinTop;
    public GameObject LongIBeamWCoinBottom;
    public GameObject ShortIBeam;
    public GameObject ShortIBeamWCoinTop;
    public GameObject ShortIBeamWCoinBottom;
    public GameObject WreckingBall;
    public GameObject WreckingBallWCoin;
    /// <summary>
    /// The one obstacle currently in play; it is replaced, and the old one destroyed, at each
    /// respawn.
    /// </summary>
    public GameObject clone;
    /// <summary>
    /// Its x tracks progress: reaching -29 triggers a spawn and a reset to 20; its y is set to the
    /// chosen prefab's height.
    /// </summary>
    public Transform Spawner;
    /// <summary>
    /// Family picked by SpawnType and the random roll within that family, kept between frames.
    /// </summary>
    int spawn;
    int subtype;

    
    void Start ()
    {
        subtype = 0;
	}
	
	
	void Update ()
    {
        // Nothing spawns until the spawner has travelled past -29, so at most one obstacle exists
        // at a time.
        if (Spawner.localPosition.x <= -29)
        {
            Destroy(clone);
            Spawner.localPosition = new Vector2(20f, Spawner.localPosition.y);

            // SpawnType returns 2 to 9, so the type 0 branch below is not chosen by it.
            spawn = SpawnType();
            if (spawn == 0)
            {
                Spawner.localPosition = new Vector2(Spawner.localPosition.x, Crate.transform.position.y);
                clone = Instantiate(Crate, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
            }

            // Crates: Range(0, 12) gives twelve values, and only 4 gives the coin crate, so 1
            // spawn in 12 carries a coin.
            if (spawn == 2)
            {
                subtype = Random.Range(0, 12);

                if (subtype == 4)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, Crate.transform.position.y);
                    clone = Instantiate(CrateWCoin, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
                else
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, Crate.transform.position.y);
                    clone = Instantiate(Crate, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
            }
            // Short I-beams: out of ten rolls, 6 adds a coin on top and 5 one below, so each coin
            // variant is 1 in 10 and the plain beam 8 in 10.
            if (spawn == 3)
            {
                subtype = Random.Range(0, 10);

                if (subtype == 6)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, ShortIBeam.transform.position.y);
                    clone = Instantiate(ShortIBeamWCoinTop, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
                else if (subtype == 5)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, ShortIBeam.transform.position.y);
                    clone = Instantiate(ShortIBeamWCoinBottom, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }

                else
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, ShortIBeam.transform.position.y);
                    clone = Instantiate(ShortIBeam, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
            }
            // Long crates: fifteen rolls, with 12 for a top coin and 11 for a side coin, 1 in 15
            // each.
            if (spawn == 4)
            {
                subtype = Random.Range(0, 15);

                if (subtype == 12)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, CrateLong.transform.position.y);
                    clone = Instantiate(CrateLongWCoinTop, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
                else if (subtype == 11)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, CrateLong.transform.position.y);
                    clone = Instantiate(CrateLongWCoinSide, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
                else
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, CrateLong.transform.position.y);
                    clone = Instantiate(CrateLong, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
            }
            // Long I-beams use the same 1-in-10 top and bottom coin split.
            if (spawn == 5)
            {
                subtype = Random.Range(0, 10);

                if (subtype == 6)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, LongIBeam.transform.position.y);
                    clone = Instantiate(LongIBeamWCoinTop, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
                else if (subtype == 5)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, LongIBeam.transform.position.y);
                    clone = Instantiate(LongIBeamWCoinBottom, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }

                else
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, LongIBeam.transform.position.y);
                    clone = Instantiate(LongIBeam, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
            }
            // I-beams with a crate use the same 1-in-10 top and bottom split.
            if (spawn == 6)
            {
                subtype = Random.Range(0, 10);

                if (subtype == 6)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, IBeamWCrate.transform.position.y);
                    clone = Instantiate(IBeamWCrateWCoinTop, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
                else if (subtype == 5)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, IBeamWCrate.transform.position.y);
                    clone = Instantiate(IBeamWCrateWCoinBottom, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }

                else
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, IBeamWCrate.transform.position.y);
                    clone = Instantiate(IBeamWCrate, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
            }
            // Tall crates: only a roll of 6 out of fifteen gives the coin version, 1 in 15.
            if (spawn == 7)
            {
                subtype = Random.Range(0, 15);

                if (subtype == 6)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, CrateTall.transform.position.y);
                    clone = Instantiate(CrateTallWCoin, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
                else
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, CrateTall.transform.position.y);
                    clone = Instantiate(CrateTall, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
            }
            // Wrecking balls: Range(0, 3) gives 0, 1 or 2, and 2 adds a coin, so a third of them
            // carry one.
            if (spawn == 8)
            {
                subtype = Random.Range(0, 3);
                if (subtype == 2)
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, WreckingBall.transform.position.y);
                    clone = Instantiate(WreckingBallWCoin, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
                else
                {
                    Spawner.localPosition = new Vector2(Spawner.localPosition.x, WreckingBall.transform.position.y);
                    clone = Instantiate(WreckingBall, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
                }
            }
            // Type 9 is always the coin wrecking ball, so from 200 points wrecking balls make up 2
            // of the 8 possible types.
            if (spawn == 9)
            {
                Spawner.localPosition = new Vector2(Spawner.localPosition.x, WreckingBall.transform.position.y);
                clone = Instantiate(WreckingBallWCoin, Spawner.localPosition, Quaternion.Euler(0, 0, 0)) as GameObject;
            }
        } 
    }

    /// <summary>
    /// Maps score to an obstacle family. Random.Range with ints excludes its upper bound, so each
    /// band adds one family: under 10 gives only 2, 10 to 29 gives 2 or 3, and 30 to 49 gives 2 to
    /// 4. The bands continue up to 2 to 9 from 200 points.
    /// </summary>
    int SpawnType()
    {
        int type = 0;
        // The runner is looked up by object name on every spawn and must exist in the scene, or
        // GetComponent runs on a null result.
        GameObject runnerObject = GameObject.Find("TheRunningMan");
        RunningMan runner = runnerObject.GetComponent<RunningMan>();

        // Example: score 250 gives Range(2, 10), any of 2 to 9 with equal chance.
        if (runner.icurscore >= 200)
        {
            type = Random.Range(2, 10);
            return type;
        }

        // Score 150 to 199 gives 2 to 7, adding tall crates but no wrecking balls yet.
        if (runner.icurscore >= 150 && runner.icurscore <= 199)
        {
            type = Random.Range(2, 8);
            return type;
        }

        if (runner.icurscore >= 100 && runner.icurscore <= 149)
        {
            type = Random.Range(2, 7);
            return type;
        }

        if (runner.icurscore >= 50 && runner.icurscore <= 99)
        {
            type = Random.Range(2, 6);
            return type;
        }

        if (runner.icurscore >= 30 && runner.icurscore <= 49)
        {
            type = Random.Range(2, 5);
            return type;
        }

        if (runner.icurscore >= 10 && runner.icurscore <= 29)
        {
            type = Random.Range(2, 4);
            return type;
        }

        // Below 10 points Range(2, 3) always returns 2, so early spawns are crates only.
        if (runner.icurscore < 10)
        {
            type = Random.Range(2, 3);
            return type;
        }
        return type;
    }
}
