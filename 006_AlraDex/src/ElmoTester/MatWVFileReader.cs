/*
 * Loads frequency-response sweeps from a MATLAB .mat file via csmatio into PlantSweep objects. It
 * expects a struct array named VelPosPlants and a count named VelPosPlantsNumber, then copies
 * frequency, magnitude and phase for each struct element.
 */
using csmatio.io;
using csmatio.types;
using TalviRen.ControlSystems;


namespace AlraDex.ElmoTester
{
    public class MatWVFileReader
    {
        /// <summary>
        /// Reads the file and returns the list of PlantSweeps in the file.
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static PlantSweep[] ReadFile(string filePath)
        {
            MatFileReader mfr = new MatFileReader(filePath);
            MLStructure VelPosPlants = mfr.Content["VelPosPlants"] as MLStructure;
            MLDouble VelPosPlantsNumber = mfr.Content["VelPosPlantsNumber"] as MLDouble;
            // The count is the first element, truncated to int; if either variable has another
            // type, the as casts give null and a NullReferenceException follows.
            int numPlants = (int)VelPosPlantsNumber.Get(0);
            PlantSweep[] plantSweeps = new PlantSweep[numPlants];
            for (int plantIndex = 0; plantIndex < numPlants; plantIndex++)
            {
                // Data is stored in portions 1 .. n
                // Thus if there are 5 plants, they are stored in [0] ... [4], and labeled 1 .. 5.
                int plantsIndext1based = plantIndex + 1;
                // Struct fields are indexed by the 0-based element, while the sweep name uses the
                // 1-based label, e.g. element 0 of "a.mat" is named "a.mat #1".
                MLDouble mlFreqs = VelPosPlants["Freqs", plantIndex] as MLDouble;
                MLDouble mlMagnitude = VelPosPlants["Magnitude", plantIndex] as MLDouble;
                MLDouble mlPhase = VelPosPlants["Phase", plantIndex] as MLDouble;
                MLDouble mlQualityVelocity = VelPosPlants["QualityVelocity", plantIndex] as MLDouble;
                MLDouble mlPlantSize = VelPosPlants["PlantSize", plantIndex] as MLDouble;
                double plantSize = mlPlantSize.Get(0);
                PlantSweep plantSweep = new PlantSweep()
                {
                    Name = string.Format("{0} #{1}", filePath, plantsIndext1based)
                };

                // PlantSize sets how many samples are read; since i is compared with a double, a
                // size of 2.5 reads three samples.
                for (int i = 0; i < plantSize; i++)
                {
                    double freq = mlFreqs.Get(i);
                    double mag = mlMagnitude.Get(i);
                    double phase = mlPhase.Get(i);
                    PlantSample plantSample = new PlantSample(freq, mag, phase, -1.0);
                    plantSweep.Samples.Add(plantSample);
                }
                plantSweeps[plantIndex] = plantSweep;
            }
            return plantSweeps;
        }

    }
}
