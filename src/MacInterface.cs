/*
 * Fills deviceInfo for a desktop build with fixed literal values; only uuid is computed at
 * runtime, through Tools.GetUUid.
 */
using UnityEngine;
using Newtonsoft.Json.Linq;

public class MacInterface : SDKInterface
{
    public MacInterface()
    {
        deviceInfo = new DeviceInfo();
        deviceInfo.idfa = "sXEn5mq4IBI2Hb14cZsGdmLPrrIKLvHXxXysSmBF5WuS7DcsvJgeSXEawnlYfnWiHyGgilLEwIbge4biJ6Klnw==";
        deviceInfo.uuid = Tools.GetUUid();
        deviceInfo.phoneType = "3";
        deviceInfo.mac = "2B27KMoPVfWJO8iHJmVEAhK27ig0WomutUtr/WOvXtX681nrM5c+406L0PvY3P7W";
    }
}
