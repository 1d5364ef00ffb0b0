/*
 * Carries a client request's named parameters as a dictionary of object values, wrapped in a
 * record.
 */
using System.Collections.Generic;

namespace selvedex.gc.dto;

public record ClientRequestContext(Dictionary<string, object> ParametersPairs);
