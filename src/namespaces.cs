// Namespaces of this program that the files import and nothing fills.
namespace GeneXus.Programs.SDT { }
namespace GeneXus.Programs.nomina { }
namespace GeneXus.Programs.common { }
