/*
 * Holds the path-to-bytes resolver, which reads the file from disk unless replaced.
 */
using System;
using System.IO;

namespace FFImageLoading.Work
{
    public class TaskParameter
    {
        public Func<string, byte[]> DataResolver { get; set; } = File.ReadAllBytes;
    }
}
