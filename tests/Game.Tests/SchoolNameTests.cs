/*
 * Checks that SchoolName lays out each letter of Sname as a clone of a Text template along an arc.
 * onUpdateName replaces those letters with a new layout. Templates are inactive 20x30 Texts.
 * Letters prints each clone's text, its x and y, and its z rotation to fixed precision, formatted
 * invariantly so the strings compare the same in any locale.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SchoolNameTests
{
    static SchoolName School(string name)
    {
        PlayerLoop.Quit();
        SchoolName school = new GameObject("School").AddComponent<SchoolName>();
        school.clone1 = Template("A");
        school.clone2 = Template("B");
        school.Sname = name;
        // A frame runs so the component's start-up code builds the first layout.
        PlayerLoop.RunFrame();
        return school;
    }

    static GameObject Template(string name)
    {
        GameObject template = new GameObject(name);
        template.AddComponent<Text>();
        ((RectTransform)template.transform).sizeDelta = new Vector2(20, 30);
        template.SetActive(false);
        return template;
    }

    static string Letters(SchoolName school)
    {
        return string.Join(" ", school.GetComponentsInChildren<Text>().Select(t => FormattableString.Invariant(
            $"{t.text}:{t.transform.localPosition.x:F1},{t.transform.localPosition.y:F1},{t.transform.localEulerAngles.z:F0}")));
    }

    [Fact]
    public void StartLaysTheLettersCentredAlongAnArc()
    {
        SchoolName school = School("ABCDE");
        // Five letters sit 20 apart, the template width, from -42.5 to 37.5. Rotations step by 10
        // degrees from 20 to -20 (340), and y peaks at 9.0 on the middle letter.
        Assert.Equal("A:-42.5,2.6,20 B:-22.5,7.4,10 C:-2.5,9.0,0 D:17.5,7.4,350 E:37.5,2.6,340", Letters(school));
    }

    [Fact]
    public void ANewNameReplacesTheLettersAndLongNamesUseTheSecondTemplate()
    {
        SchoolName school = School("ABCDE");
        school.onUpdateName("ABCD");
        PlayerLoop.RunFrame();
        // Four letters shift the arc: x runs -32.5 to 27.5 and rotations 15, 5, -5, -15, with the
        // earlier five letters gone.
        Assert.Equal("A:-32.5,5.4,15 B:-12.5,8.6,5 C:7.5,8.6,355 D:27.5,5.4,345", Letters(school));
        school.onUpdateName("ABCDEFG");
        PlayerLoop.RunFrame();
        Text[] texts = school.GetComponentsInChildren<Text>();
        Assert.Equal("ABCDEFG", string.Concat(texts.Select(t => t.text)));
        // A seven-letter name uses the clone2 template for every letter.
        Assert.All(texts, t => Assert.Equal("B(Clone)", t.name));
    }
}
