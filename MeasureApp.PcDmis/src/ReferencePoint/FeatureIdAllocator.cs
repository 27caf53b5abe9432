using PCDLRN;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MeasureApp.PcDmis.ReferencePoint
{
    /// <summary>
    /// Allocates IDs against one part program. An ID is free when no command of the program carries
    /// it and this allocator has not handed it out before; IDs are compared without regard to case,
    /// as the program compares them.
    /// </summary>
    internal sealed class FeatureIdAllocator : IFeatureIdAllocator
    {
        private readonly PartProgram _partProgram;
        private readonly HashSet<string> _issued = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public FeatureIdAllocator(PartProgram partProgram)
        {
            _partProgram = partProgram ?? throw new ArgumentNullException(nameof(partProgram));
        }

        /// <inheritdoc />
        public string Allocate(string baseId)
        {
            if (string.IsNullOrEmpty(baseId)) throw new ArgumentNullException(nameof(baseId));

            // The program is asked each time, so IDs added since the last call count as taken.
            // The suffix is "_n" because many base IDs already end in a digit (DCCPROBE1_2, not
            // DCCPROBE12).
            Commands commands = _partProgram.Commands;
            string candidate = baseId;
            for (int n = 2; _issued.Contains(candidate) || commands.Item(candidate) != null; n++)
            {
                candidate = baseId + "_" + n.ToString(CultureInfo.InvariantCulture);
            }
            _issued.Add(candidate);
            return candidate;
        }
    }
}
