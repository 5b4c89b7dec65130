/*
 * List of view parameters with no added behaviour.
 */
using System.Collections.Generic;

namespace ixroRa.Common.Framework
{
  public  class ParametryWidoku : List<ParametrWidoku>
    {
      public ParametryWidoku() :base()
        { }
    }
}
