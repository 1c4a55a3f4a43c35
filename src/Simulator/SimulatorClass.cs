namespace Lambda_Simulator.Simulator
{
    /// <summary>
    /// One simulated channel of the simulator window: its slide's value and whether it is switched on.
    /// </summary>
    public class SimulatorClass
    {
        public double Value { get; set; }

        public bool Enabled { get; set; }
    }
}
