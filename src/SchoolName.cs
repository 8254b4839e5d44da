/*
 * Lays out a name with one cloned Text object per character along a downward arc, centred on x = 0
 * and tilting each glyph with the curve. Each call destroys the previous clones first. Start
 * creates the list, so onUpdateName must not run before Start.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class SchoolName : MonoBehaviour
{
    public GameObject clone1;
    public GameObject clone2;
    public string Sname = string.Empty;
    private List<GameObject> NameTexts;
    // Use this for initialization
    void Start()
    {
        NameTexts = new List<GameObject>();
        onUpdateName(Sname);
    }

    public void onUpdateName(string schoolname)
    {
        for (int i = 0; i < NameTexts.Count; i++)
        {
            Destroy(NameTexts[i]);
        }
        NameTexts.Clear();

        GameObject clone = null;
        int num = schoolname.Length;
        // Names longer than six characters use the clone2 template, and the template's width sets
        // the spacing between characters.
        if (num > 6)
        {
            clone = clone2;
        }
        else
        {
            clone = clone1;
        }
        float fold = (clone.transform.GetComponent<RectTransform>()).sizeDelta.x;
        int newhalf = num / 2;
        bool isdouble = (num % 2) > 0;
        for (int i = 0; i < num; i++)
        {
            GameObject newclone = Instantiate(clone);
            newclone.SetActive(true);
            newclone.GetComponent<Text>().text = schoolname.Substring(i, 1);
            newclone.transform.SetParent(gameObject.transform);
            float nowx;
            // Centring example for template width w: three characters land at -w, 0 and w, and
            // four land at -1.5w, -0.5w, 0.5w and 1.5w.
            if (isdouble)
            {
                nowx = i * fold - (newhalf * fold);
            }
            else
            {
                nowx = i * fold - ((newhalf - 1) * fold) - fold / 2;
            }
            newclone.transform.localPosition = new Vector3(nowx - 2.5f, getYpos(nowx), 0);
            newclone.transform.localScale = Vector3.one;
            newclone.transform.localRotation = Quaternion.Euler(0, 0, 0);
            newclone.transform.localEulerAngles = new Vector3(0, 0, getZpos(nowx));
            NameTexts.Add(newclone);
        }
    }

    private float getYpos(float xpos)
    {
        // Parabola that peaks at 9 on the centre, so x = 50 gives -10 + 9 = -1.
        return -0.004f * xpos * xpos + 9;
    }

    private float getZpos(float xpos)
    {
        // Glyph tilt in degrees, so x = 20 rotates the glyph by -10.
        return -0.5f * xpos;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
