#pragma warning disable 1591

namespace WelleNor
{
    partial class FormGrafico
    {
    }
}

#pragma warning restore 1591
