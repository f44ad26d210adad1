/*
 * Goes through the public properties of Resources other than ResourceManager and Culture by
 * reflection, expects exactly 35 of them, and checks that each has content: strings not empty,
 * icons and bitmaps with a size, and any other value as a stream with data.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using GalviLin.Core.Properties;
using Xunit;

public class ResourcesTests
{
    [Fact]
    public void EveryPropertyGivesItsResource()
    {
        var properties = typeof(Resources).GetProperties().Where(p => p.Name != "ResourceManager" && p.Name != "Culture").ToList();
        Assert.Equal(35, properties.Count);
        foreach (var property in properties)
        {
            object value = property.GetValue(null);
            if (value is string text) Assert.NotEmpty(text);
            else if (value is Icon icon) Assert.False(icon.Size.IsEmpty);
            else if (value is Bitmap bitmap) Assert.False(bitmap.Size.IsEmpty);
            else Assert.True(((Stream)value).Length > 0, property.Name);
        }
    }
}
