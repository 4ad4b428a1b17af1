/*
 * Tests of the one-line grid converters: an ExeFile, a SignleUrl and a SignleFile typed on one line,
 * through the TypeConverter their classes register, a SaveFiles shown on one line, and the order in
 * which the converters list properties.
 */
using System;
using System.ComponentModel;
using System.Linq;
using MyWinFormLib.files;
using MyWinFormLib.objs;
using MyWinFormLib.text;
using MyWinFormLib.urls;
using Xunit;

namespace MyWinFormLib.Tests
{
    public class ConvertTests
    {
        [Fact]
        public void ExeFileLineBecomesExeFileAndGoesBack()
        {
            TypeConverter c = TypeDescriptor.GetConverter(typeof(ExeFile));
            ExeFile f = Assert.IsType<ExeFile>(c.ConvertFrom("a.exe,08:00:00,18:00:00,-x"));
            Assert.Equal(new[] { "a.exe", "08:00:00", "18:00:00", "-x" },
                new[] { f.FilePath, f.StartTime, f.EndTime, f.Param });
            Assert.Equal("a.exe,08:00:00,18:00:00,-x", c.ConvertTo(f, typeof(string)));
            Assert.Throws<ArgumentException>(() => c.ConvertFrom("a.exe,08:00:00,18:00:00"));
        }

        [Fact]
        public void SignleUrlLineBecomesSignleUrlAndGoesBack()
        {
            TypeConverter c = TypeDescriptor.GetConverter(typeof(SignleUrl));
            SignleUrl u = Assert.IsType<SignleUrl>(c.ConvertFrom("http://a,08:00:00,18:00:00,50"));
            Assert.Equal(new[] { "http://a", "08:00:00", "18:00:00" }, new[] { u.Url, u.StartTime, u.EndTime });
            Assert.Equal(50, u.Volumn);
            // The grid shows the address followed by ", " (as SignleFileConvert does).
            Assert.Equal("http://a, 08:00:00,18:00:00,50", c.ConvertTo(u, typeof(string)));
            Assert.Throws<ArgumentException>(() => c.ConvertFrom("http://a,08:00:00,18:00:00"));
            Assert.Throws<ArgumentException>(() => c.ConvertFrom("http://a,08:00:00,18:00:00,loud"));
        }

        [Fact]
        public void SignleFileTextGoesBackToTheSameFile()
        {
            TypeConverter c = TypeDescriptor.GetConverter(typeof(SignleFile));
            SignleFile f = new SignleFile("a.mp3", "08:00:00", "18:00:00") { Volumn = 40 };
            SignleFile back = Assert.IsType<SignleFile>(c.ConvertFrom(c.ConvertTo(f, typeof(string))));
            Assert.Equal(new object[] { "a.mp3", "08:00:00", "18:00:00", 40 }, new object[] { back.FilePath, back.StartTime, back.EndTime, back.Volumn });
        }

        [Fact]
        public void SaveFileConvertShowsPathAndSavePath()
        {
            SaveFiles f = new SaveFiles { FilePath = "c:/a.txt", SavePath = "/srv/up" };
            Assert.Equal("c:/a.txt, /srv/up", TypeDescriptor.GetConverter(typeof(SaveFiles)).ConvertTo(f, typeof(string)));
        }

        // Each converter lists properties by PropertyOrder (0 where none is set); the group image
        // converter, which no class registers, is tried on SignleText, whose properties are
        // declared out of order.
        [Fact]
        public void ConvertersListPropertiesInTheirOrder()
        {
            foreach (object o in new object[] { new SignleFile(), new ExeFile(), new SaveFiles(), new SignleUrl() })
                AssertInOrder(TypeDescriptor.GetConverter(o), o);
            Type group = typeof(GroupImages).Assembly.GetType("MyWinFormLib.objs.GroupImageFilesConvert");
            AssertInOrder((TypeConverter)Activator.CreateInstance(group), new SignleText());
        }

        static void AssertInOrder(TypeConverter c, object o)
        {
            int[] orders = c.GetProperties(null, o, null).Cast<PropertyDescriptor>()
                .Select(p => p.Attributes[typeof(PropertyOrderAttribute)] is PropertyOrderAttribute a ? a.Order : 0).ToArray();
            Assert.Equal(orders.OrderBy(x => x), orders);
        }
    }
}
