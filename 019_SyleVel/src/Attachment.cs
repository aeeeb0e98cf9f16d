/*
 * Describes one downloadable file: its size, name, update stamp, uuid, type and content type.
 */
using System;

namespace SyleVel
{
    public class Attachment
    {
        public int FileSize { get; set; }
        public string Name { get; set; }
        public long LastUpdated { get; set; }
        public string Uuid { get; set; }
        public string Type { get; set; }
        public string ContentType { get; set; }
    }
}
