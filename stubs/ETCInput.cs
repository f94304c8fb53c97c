// Replacement for Easy Touch Controls' ETCInput: the axes that the on-screen joystick last set.
using System.Collections.Generic;

public static class ETCInput
{
    private static Dictionary<string, float> axes = new Dictionary<string, float>();

    public static void SetAxis(string axisName, float value)
    {
        axes[axisName] = value;
    }

    public static float GetAxis(string axisName)
    {
        float value;
        axes.TryGetValue(axisName, out value);
        return value;
    }
}
