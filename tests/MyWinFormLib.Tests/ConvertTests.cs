/*
 * Tests of the one-line grid converters: an ExeFile and a SignleUrl typed on one line, through the
 * TypeConverter their classes register.
 */
using System;
using System.ComponentModel;
using MyWinFormLib.objs;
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
    }
}
