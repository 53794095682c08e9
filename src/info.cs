namespace WindowsFormsApplication5
{
    /// <summary>
    /// One row of a search: the name shown in the grid, the data1 record it comes from, the
    /// impeller diameter chosen for it and its stage count.
    /// </summary>
    class info
    {
        public string name;
        public string real_name;
        public double real_diax;
        public double stage;
    }
}
