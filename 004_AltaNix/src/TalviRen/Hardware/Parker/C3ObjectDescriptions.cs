using System.Collections.Generic;

namespace TalviRen.Hardware.Parker
{
    /// <summary>
    /// Descriptions of Compax3 objects by number. The program holds no table of the drive's
    /// objects, so every object is described by its number and its value read by length.
    /// </summary>
    public static class C3ObjectDescriptions
    {
        private static readonly Dictionary<C3ObjectId, C3Object> _known = new Dictionary<C3ObjectId, C3Object>();

        public static C3Object Get(C3ObjectId id)
        {
            C3Object obj;
            if (_known.TryGetValue(id, out obj))
                return obj;
            return new C3Object(id, C3DataType.Unknown, "Object " + id);
        }
    }
}
