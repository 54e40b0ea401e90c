// The key classes in Utils/AssetLibrary sit in the namespace RainstormRefinery.Utils.AssetLibrary; this
// alias lets every file name them as AssetLibrary.X.y.
global using AssetLibrary = RainstormRefinery.Utils.AssetLibrary;
