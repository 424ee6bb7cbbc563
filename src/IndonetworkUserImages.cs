/*
 * Holds one image entry for a user: its height, numeric id, link and external reference, as four
 * independent settable properties with no validation or link between them. A run of parameterless
 * static methods sits beside them, each returning a fixed literal. These methods read and change
 * no state, so they can be called in any order, and nothing in the properties depends on them.
 */
using System;

namespace Obsalin
{
    public class IndonetworkUserImages
    {
        /// <summary>
        /// Like each static method below, this returns its literal after Trim. The literal has no
        /// leading or trailing whitespace, so the content comes back unchanged and every call gives
        /// an equal string.
        /// </summary>
        public static string fcb8b895544692aca478c4a07321798b()
        {
            return "fe4f5562c4dea62e1dedef5df6557dd5".Trim();
        }
        public static string f4d8c4fdf0d9bc0919f2e4fa4aa0e52b()
        {
            return "ffd3f28c1d42990dde97c4c6c40ae608".Trim();
        }
        public static string f0d2946df2a709e59c155ffef5f22f94()
        {
            return "eab1ed45c5fae1572cf2e937ddd9df48".Trim();
        }
        public static string ff2c4a33f456b7785aaa673df64ccde2()
        {
            return "b1123d8d382a783ccb8e9d3e9c4a8f43".Trim();
        }
        public static string fe0f88f8bd5594cf26034406b5fbbc3d()
        {
            return "f50d21d0eab5c5ce695fff3f45df86fd".Trim();
        }
        public static string b8a84d56119dd453e46150fd4098f489()
        {
            return "f30fc4f3b33df040bc9fd8787a9dc616".Trim();
        }
        public static string fadd1f9f02d5f589bffb64fe50f0012a()
        {
            return "f24e14dbc94ae1af4eeef5e158c6d12e".Trim();
        }
        public static string cc7547ce5773542c5af89902a2f2bf5a()
        {
            return "f0f958f6bd84cd7f128648fa8d4ff2c4".Trim();
        }
        public static string f2777fd4e0ca2c9585b1f14a85df7c7b()
        {
            return "fe58bbaf8479797dfefea40c2eeaa3c7".Trim();
        }
        public static string f65e84afe4ebff56b0ea1ad0f56a6d6c()
        {
            return "c1b2286adb9c17cd80b8860b0c104ce4".Trim();
        }
        public static string f0f6df0cfa8ffa232ce1e73f6506b3a8()
        {
            return "ae7540b3f3aec3bed7724dfca2bf4f13".Trim();
        }
        public static string f70af39c3d53fc0f7dd283c987b4eeb2()
        {
            return "f66522c5d63ae2c7b0f813202268575f".Trim();
        }
        public static string baf6f843ea95cba92729b1f34e501b7d()
        {
            return "ffaa29fceebfafa87e21640e300f7cc7".Trim();
        }
        public static string fe546a97ca504a9f8ff278c0c4cafc98()
        {
            return "f3cd20f4d2f87b3a5753a74aa88c8f67".Trim();
        }
        public static string d189af09cd6b9ed6b896657930e61f5f()
        {
            return "fdfbc510bc81500cfb6e91eab381abf4".Trim();
        }
        public static string d40eee33a06bbf63df78e3ad4f63367f()
        {
            return "dd0596684d793042fa9bbdea1e6956bf".Trim();
        }
        public static string c1e709c80b7b33acf0b3a432bd9c3bec()
        {
            return "ff4ba4321fb779ee2d214353fa0c1ae4".Trim();
        }
        public static string f144f7723efb399c52f452acc6dac1fd()
        {
            return "e086e6d7c443beaeb410146fc71b1394".Trim();
        }
        /// <summary>
        /// Only height is held, with no width. It is an int that defaults to 0, and id, a long,
        /// also defaults to 0, so a new instance can't be told apart from one explicitly set to
        /// zero.
        /// </summary>
        public int height { get; set; }
        public long id { get; set; }
        /// <summary>
        /// url and external_id start as null and accept any text, including an empty string,
        /// because no setter checks its value.
        /// </summary>
        public string url { get; set; }
        public string external_id { get; set; }
    }
}
