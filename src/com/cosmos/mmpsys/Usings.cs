// The mmpsys files use the project's types in namespace A (XOB, LE, the interfaces they implement),
// and namespace A uses the mmpsys classes it is joined to.
global using A;
global using com.cosmos.mmpsys;
