/*
 * Two exceptions with fixed messages, one for bad data and one for an invalid parameter.
 */
using System;

namespace SevenZip {
	class DataErrorException:ApplicationException {
		public DataErrorException() : base("Data Error") { }
	}

	class InvalidParamException:ApplicationException {
		public InvalidParamException() : base("Invalid Parameter") { }
	}
}
