using UnityEngine;
using Xunit;

public class Jobs
{
    /// <summary>
    /// xUnit makes a new Jobs, and so a new Scene, for each test, and runs one class's tests in
    /// turn, as the static Input needs.
    /// </summary>
    readonly Scene scene = new Scene();

    [Fact]
    public void Walk()
    {
        scene.Play("W D");
        Assert.Equal(new Vector3(5, 0, 5), scene.player.transform.position);
        scene.Play("S A");
        Assert.Equal(new Vector3(), scene.player.transform.position);
    }

    [Fact]
    public void JumpOnlyFromRest()
    {
        scene.Play("Space");
        scene.Play("Space");
        // vy stays 5 only if the second Space adds nothing; the stub has no gravity.
        Assert.Equal(5, scene.player.GetComponent<Rigidbody>().velocity.y);
    }

    [Fact]
    public void LookWhileDragging()
    {
        scene.Play("Mouse1 mouse 0 0");
        scene.Play("Mouse1 mouse 20 10");
        Assert.Equal(new Vector3(20, 40, 0), scene.view.transform.eulerAngles);
        scene.Play("Mouse1 mouse 20 10");
        scene.Play("mouse 50 50");
        Assert.Equal(new Vector3(20, 40, 0), scene.view.transform.eulerAngles);
    }

    [Fact]
    public void PanelFollowsScrollbar()
    {
        Assert.False(scene.panel.activeSelf);
        scene.Play("open");
        scene.Play("bar 0.5");
        Assert.Equal(150, scene.panel.transform.position.y);
        scene.Play("cancel");
        Assert.False(scene.panel.activeSelf);
    }
}
