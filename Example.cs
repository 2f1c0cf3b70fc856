/*
 * Parses the command-line arguments into key-value pairs and prints each key with its values.
 */
#:project src
using System;

ParameterCollection parameters = QueryParser.ParsePairs(args, false);
foreach (string? key in parameters.AllKeys) {
    Console.WriteLine(key + " = " + parameters[key]);
}
