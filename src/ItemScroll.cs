/*
 * Snaps a horizontally scrolled strip to the nearest of three items whenever no finger touches the
 * screen. Start measures the strip and records each item's x position. Each frame, Update turns
 * the strip's x into a scroll position, WhereToGo picks the target item, and GoThere slides the
 * strip Speed units per frame until it lands on that item.
 */
using UnityEngine;

public class ItemScroll : MonoBehaviour
{
    public GameObject content;


    public GameObject Item1;
    public GameObject Item2;
    public GameObject Item3;



    public int HowManyItems;
    public float ItemSize;
    public float ContentSize;

    public float StartPoint;
    public float HalfWayPoint;

    public float Speed;
    public float NewPosition;
    public float CurrentPosition;

    public float ItemPosition1;
    public float ItemPosition2;
    public float ItemPosition3;

    private Renderer Rend;

    public bool kiss;

    Touch touch;

    // Use this for initialization
    void Start()
    {

        StartPoint = content.transform.localPosition.x;

        RectTransform MyRect = (RectTransform)content.transform;

        ContentSize = MyRect.rect.width;

        // With a content width of 900 and three items, ItemSize is 300 and HalfWayPoint is 150.
        ItemSize = ContentSize / HowManyItems;

        HalfWayPoint = ItemSize / 2;

        ItemPosition1 = Item1.transform.localPosition.x;
        ItemPosition2 = Item2.transform.localPosition.x;
        ItemPosition3 = Item3.transform.localPosition.x;
    }

    // Update is called once per frame
    void Update()
    {

        // Negated because the content moves left as the view scrolls right; a content x of -300
        // means scroll position 300.
        CurrentPosition = -content.transform.localPosition.x;

        WhereToGo(CurrentPosition);

        if (Input.touchCount < 1)
        {
            CurrentPosition = GoThere(CurrentPosition, NewPosition);
        }

    }

    /// <summary>
    /// The checks run in order and later ones overwrite NewPosition, so the last threshold passed
    /// wins. With items at 0, 300 and 600 and a half-width of 150, position 200 targets 300 and
    /// position 500 targets 600.
    /// </summary>
    void WhereToGo(float pos)
    {

        if (pos <= ItemPosition1 + HalfWayPoint)
        {
            NewPosition = ItemPosition1;
        }

        //for 2
        if (ItemPosition1 + HalfWayPoint < pos)
        {
            NewPosition = ItemPosition2;
        }

        if (ItemPosition2 + HalfWayPoint < pos)
        {
            NewPosition = ItemPosition3;
        }

if (ItemPosition3 < pos)
        {
            NewPosition = ItemPosition3;
        }


    }


    float GoThere(float curpos, float newpos)
    {
        // adding values each frame using speed we can say it will slide 

        if (curpos > newpos)
        {
            content.transform.localPosition = new Vector2(content.transform.localPosition.x + Speed, content.transform.localPosition.y);

            // Once the content lies strictly within Speed of -newpos, it is set exactly there and
            // curpos becomes newpos, so the next branch does not move it.
            if (content.transform.localPosition.x < -newpos + Speed)
            {
                if (content.transform.localPosition.x > -newpos - Speed)
                {
                    curpos = newpos;
                    content.transform.localPosition = new Vector2(-newpos, content.transform.localPosition.y);
                }
            }
        }

        // reducing values each frame

        if (curpos < newpos)
        {
            // With Speed 10 and target 300, scroll 285 moves x from -285 to -295, which is inside
            // the window, so it snaps to -300.
            content.transform.localPosition = new Vector2(content.transform.localPosition.x - Speed, content.transform.localPosition.y);

            if (content.transform.localPosition.x < -newpos + Speed)
            {
                if (content.transform.localPosition.x > -newpos - Speed)
                {
                    curpos = newpos;
                    content.transform.localPosition = new Vector2(-newpos, content.transform.localPosition.y);
                }
            }
        }

        // if current position equals to the new position finish  

        if (curpos == newpos)
        {
            content.transform.localPosition = new Vector2(-newpos, content.transform.localPosition.y);
        }

        return curpos;

    }



}
