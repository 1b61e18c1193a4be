namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The iTween sample scene: a sliding cube, a swinging cube and the info panel (StarShow has nothing to run).</summary>
        static partial void Samples()
        {
            Add<MoveSample>(Obj("MoveSample", y: 1));
            Add<RotateSample>(Obj("RotateSample", y: -1));
            Add<SampleInfo>(Obj("SampleInfo"));
        }
    }
}
